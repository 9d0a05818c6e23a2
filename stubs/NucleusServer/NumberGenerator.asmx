<%-- Stand-in of the application server's NumberGenerator service (code in App_Code/NumberGenerator.cs). --%>
<%@ WebService Language="C#" Class="NucleusServer.NumberGenerator" %>
