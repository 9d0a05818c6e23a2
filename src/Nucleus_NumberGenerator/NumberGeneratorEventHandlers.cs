using System.Web;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security;
using System.Xml.Serialization;
using VelvaTro;
using VelvaTro.Nucleus_FileManager;


namespace VelvaTro.Nucleus_NumberGenerator
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ManageNumberingTemplateCompletedEventHandler(object sender, ManageNumberingTemplateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GenerateNumberBulkCompletedEventHandler(object sender, GenerateNumberBulkCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GenerateNumberCompletedEventHandler(object sender, GenerateNumberCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetCyleNixCompletedEventHandler(object sender, GetCyleNixCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetNextAutoNumberCompletedEventHandler(object sender, GetNextAutoNumberCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetLOVDetailsCompletedEventHandler(object sender, GetLOVDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ManageLOVCompletedEventHandler(object sender, ManageLOVCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaManageNumberingTemplateCompletedEventHandler(object sender, GetSchemaManageNumberingTemplateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaCyleNixCompletedEventHandler(object sender, GetSchemaCyleNixCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaNextAutoNumberCompletedEventHandler(object sender, GetSchemaNextAutoNumberCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaGetLOVDetailsCompletedEventHandler(object sender, GetSchemaGetLOVDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaManageLOVCompletedEventHandler(object sender, GetSchemaManageLOVCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaGenerateNumberCompletedEventHandler(object sender, GetSchemaGenerateNumberCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void MarkDeletedumbersCompletedEventHandler(object sender, MarkDeletedumbersCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void UpdateNumberGenerationStatusCompletedEventHandler(object sender, UpdateNumberGenerationStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetDeletedNumbersCompletedEventHandler(object sender, GetDeletedNumbersCompletedEventArgs e);
}
