<%-- Stand-in of the application server's WorkBreakdownStructure service (code in App_Code/WorkBreakdownStructure.cs). --%>
<%@ WebService Language="C#" Class="NucleusServer.WorkBreakdownStructure" %>
