<%-- Stand-in of the publishing/satellite server's WrenchServer service (code in App_Code/WrenchServer.cs). --%>
<%@ WebService Language="C#" Class="NucleusServer.WrenchServer" %>
