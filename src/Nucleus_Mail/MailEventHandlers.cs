using System.Web;
using System.Web.Services;

using System.Net.Mail;
using VelvaTro;

using System.Xml.XPath;
using System.Data.SqlClient;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace VelvaTro.Nucleus_Mail
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetMailDetailsCompletedEventHandler(object sender, GetMailDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void FetchMailCompletedEventHandler(object sender, FetchMailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetMailDetails1CompletedEventHandler(object sender, GetMailDetails1CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetMailDetails2CompletedEventHandler(object sender, GetMailDetails2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void DeleteMailFromMailServerCompletedEventHandler(object sender, DeleteMailFromMailServerCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void SendConsolidatedMailCompletedEventHandler(object sender, SendConsolidatedMailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void MailOperationsCompletedEventHandler(object sender, MailOperationsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void UpdateMailNotificationStatusCompletedEventHandler(object sender, UpdateMailNotificationStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void UpdateMailReadStatusCompletedEventHandler(object sender, UpdateMailReadStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetUnreadMailCountCompletedEventHandler(object sender, GetUnreadMailCountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetUnreadMailNotificationCountCompletedEventHandler(object sender, GetUnreadMailNotificationCountCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaCompletedEventHandler(object sender, GetSchemaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaDeleteMailFromMailServerCompletedEventHandler(object sender, GetSchemaDeleteMailFromMailServerCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaFetchMailCompletedEventHandler(object sender, GetSchemaFetchMailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaSendConsolidatedMailCompletedEventHandler(object sender, GetSchemaSendConsolidatedMailCompletedEventArgs e);
}
