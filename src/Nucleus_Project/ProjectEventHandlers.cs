using System.Data.OleDb;
using System.Web.Services;
using System.Data.SqlClient;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using VelvaTro;

namespace VelvaTro.Nucleus_Project
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void CreateProjectCompletedEventHandler(object sender, CreateProjectCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetProjectDetailsCompletedEventHandler(object sender, GetProjectDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetProjectUserRolesCompletedEventHandler(object sender, GetProjectUserRolesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void CompleteProjectCompletedEventHandler(object sender, CompleteProjectCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetAreaResourcesCompletedEventHandler(object sender, GetAreaResourcesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetGroupWiseTransTypeForProjectCompletedEventHandler(object sender, GetGroupWiseTransTypeForProjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetGroupWiseTransmittalTypeForProjectCompletedEventHandler(object sender, GetGroupWiseTransmittalTypeForProjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetGroupWiseSubmittalTypeForProjectCompletedEventHandler(object sender, GetGroupWiseSubmittalTypeForProjectCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetGroupWiseLCSForProjectCompletedEventHandler(object sender, GetGroupWiseLCSForProjectCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetGroupWiseTransmittalTypeLCSForProjectCompletedEventHandler(object sender, GetGroupWiseTransmittalTypeLCSForProjectCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void CopyPasteProjectCompletedEventHandler(object sender, CopyPasteProjectCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetOrderRuleDateCriteriaDetailsCompletedEventHandler(object sender, GetOrderRuleDateCriteriaDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void BulkImportAreaCompletedEventHandler(object sender, BulkImportAreaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetResourceActualDurationDetailsCompletedEventHandler(object sender, GetResourceActualDurationDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetFilePathCompletedEventHandler(object sender, GetFilePathCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void BetaDistributeResDetailsCompletedEventHandler(object sender, BetaDistributeResDetailsCompletedEventArgs e);
}
