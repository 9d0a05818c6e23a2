using System.Xml.Xsl;
using System.Web.Services;
using VelvaTro;


namespace VelvaTro.Nucleus_FileManager
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetFileChunksCompletedEventHandler(object sender, GetFileChunksCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void CopyFileCompletedEventHandler(object sender, CopyFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void DtSearchCompletedEventHandler(object sender, DtSearchCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void PutFileCompletedEventHandler(object sender, PutFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void DesktopSearchCompletedEventHandler(object sender, DesktopSearchCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void CreateDirectoryCompletedEventHandler(object sender, CreateDirectoryCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void IsFileExistsCompletedEventHandler(object sender, IsFileExistsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetTempFilePathCompletedEventHandler(object sender, GetTempFilePathCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ReplicateFileCompletedEventHandler(object sender, ReplicateFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void CopyFile1CompletedEventHandler(object sender, CopyFile1CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void InitializeServiceCompletedEventHandler(object sender, InitializeServiceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void DeleteFileCompletedEventHandler(object sender, DeleteFileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ImportEWSMailsUsingMailBeeCompletedEventHandler(object sender, ImportEWSMailsUsingMailBeeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ImportIMAPMailsUsingMailBeeCompletedEventHandler(object sender, ImportIMAPMailsUsingMailBeeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ImportPOP3MailsUsingMailBeeCompletedEventHandler(object sender, ImportPOP3MailsUsingMailBeeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void CommentConsolidationCompletedEventHandler(object sender, CommentConsolidationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ComparePDFUsingdbAutoTrackCompletedEventHandler(object sender, ComparePDFUsingdbAutoTrackCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ExtractPdfCommentCompletedEventHandler(object sender, ExtractPdfCommentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetFileInfoCompletedEventHandler(object sender, GetFileInfoCompletedEventArgs e);
}
