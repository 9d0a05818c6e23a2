using System;
using System.Web;
using System.Web.Services;
using System.Xml;

using System.Net.Mail;
using VelvaTro;

using System.Xml.XPath;
using System.Data.SqlClient;
using System.Web.Services.Protocols;
using VelvaTro;

namespace VelvaTro.Nucleus_Document
{   
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.elvinor.com/")]
    public enum ModificationType {
        
        RevisionChange,
        
        VersionChange,
        
        Release,
        
        Clientcomment_Add,
        
        Clientcomment_Checkin,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetUsageInformationCompletedEventHandler(object sender, GetUsageInformationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void SearchDocumentCompletedEventHandler(object sender, SearchDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void LogOperationCompletedEventHandler(object sender, LogOperationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void HideReplyPendingCompletedEventHandler(object sender, HideReplyPendingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ProcessReviewedCommentsCompletedEventHandler(object sender, ProcessReviewedCommentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void UndoCheckOutCompletedEventHandler(object sender, UndoCheckOutCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ValidateAddDocumentCompletedEventHandler(object sender, ValidateAddDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ValidateCheckINCompletedEventHandler(object sender, ValidateCheckINCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ValidateCheckOutCompletedEventHandler(object sender, ValidateCheckOutCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ValidateObsoleteCompletedEventHandler(object sender, ValidateObsoleteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetTaskLinkedDocsAttachmentsCompletedEventHandler(object sender, GetTaskLinkedDocsAttachmentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ValidatePdfGenerationLicenceCompletedEventHandler(object sender, ValidatePdfGenerationLicenceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ValidateAddAssoDocumentCompletedEventHandler(object sender, ValidateAddAssoDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void SaveAsDocumentCompletedEventHandler(object sender, SaveAsDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ProcessDocumentEscalationCompletedEventHandler(object sender, ProcessDocumentEscalationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetWrenchdrivePathCompletedEventHandler(object sender, GetWrenchdrivePathCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void RegisterFilesCompletedEventHandler(object sender, RegisterFilesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ReplaceCompletedEventHandler(object sender, ReplaceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ReleaseCompletedEventHandler(object sender, ReleaseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void UpdateDocumentCompletedEventHandler(object sender, UpdateDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ReviseCompletedEventHandler(object sender, ReviseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ObsoleteCompletedEventHandler(object sender, ObsoleteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ObsoleteRevisionCompletedEventHandler(object sender, ObsoleteRevisionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void LinkDocumentCompletedEventHandler(object sender, LinkDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ValidateRevokeCompletedEventHandler(object sender, ValidateRevokeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void RevokeCompletedEventHandler(object sender, RevokeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ReadXrefsUsingCadlibCompletedEventHandler(object sender, ReadXrefsUsingCadlibCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaDocumentSearchCompletedEventHandler(object sender, GetSchemaDocumentSearchCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaGetDetailsFromFileCompletedEventHandler(object sender, GetSchemaGetDetailsFromFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaLinkCorrespondenceCompletedEventHandler(object sender, GetSchemaLinkCorrespondenceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaLogOperationCompletedEventHandler(object sender, GetSchemaLogOperationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaUpdateAssoDocumentCompletedEventHandler(object sender, GetSchemaUpdateAssoDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaManageCorrespondenceReadStatusCompletedEventHandler(object sender, GetSchemaManageCorrespondenceReadStatusCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaDeleteXrefFilesCompletedEventHandler(object sender, GetSchemaDeleteXrefFilesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaManageFileCompletedEventHandler(object sender, GetSchemaManageFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaDocumentRevisionDetailsCompletedEventHandler(object sender, GetSchemaDocumentRevisionDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaFileDetailsCompletedEventHandler(object sender, GetSchemaFileDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaNotificationForCorrespondenceCompletedEventHandler(object sender, GetSchemaNotificationForCorrespondenceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaObsoleteRevisionCompletedEventHandler(object sender, GetSchemaObsoleteRevisionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaReplaceCompletedEventHandler(object sender, GetSchemaReplaceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaReplaceAssoDocumentCompletedEventHandler(object sender, GetSchemaReplaceAssoDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaReviseCompletedEventHandler(object sender, GetSchemaReviseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaUpdateAssoDocumentWithLatestCompletedEventHandler(object sender, GetSchemaUpdateAssoDocumentWithLatestCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaUpdateAssoFileCompletedEventHandler(object sender, GetSchemaUpdateAssoFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaUpdateDocumentCompletedEventHandler(object sender, GetSchemaUpdateDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaUpdateFileDetailsCompletedEventHandler(object sender, GetSchemaUpdateFileDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchema_DocumentCompletedEventHandler(object sender, GetSchema_DocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void InitializeServiceCompletedEventHandler(object sender, InitializeServiceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void LinkCorrespondenceCompletedEventHandler(object sender, LinkCorrespondenceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ManageWrenchDriveDocumentCompletedEventHandler(object sender, ManageWrenchDriveDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ManageCorrespondenceReadStatusCompletedEventHandler(object sender, ManageCorrespondenceReadStatusCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ManageFileCompletedEventHandler(object sender, ManageFileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaRegisterFilesCompletedEventHandler(object sender, GetSchemaRegisterFilesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaReviewedCommentsCompletedEventHandler(object sender, GetSchemaReviewedCommentsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaRollBackVersionCompletedEventHandler(object sender, GetSchemaRollBackVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaSaveAsDocumentCompletedEventHandler(object sender, GetSchemaSaveAsDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetSchemaProcessReplicationRequestCompletedEventHandler(object sender, GetSchemaProcessReplicationRequestCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ReplaceAssoDocumentCompletedEventHandler(object sender, ReplaceAssoDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void RollBackVersionCompletedEventHandler(object sender, RollBackVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ProcessReplicationRequestCompletedEventHandler(object sender, ProcessReplicationRequestCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void GetUsersForDocumentModificationMailCompletedEventHandler(object sender, GetUsersForDocumentModificationMailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void ManageFile1CompletedEventHandler(object sender, ManageFile1CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void SearchDocument_tempCompletedEventHandler(object sender, SearchDocument_tempCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void UpdateAssoDocumentCompletedEventHandler(object sender, UpdateAssoDocumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void UpdateAssoDocumentWithLatestCompletedEventHandler(object sender, UpdateAssoDocumentWithLatestCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void UpdateAssoFileCompletedEventHandler(object sender, UpdateAssoFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3038")]
    public delegate void UpdateFileDetailsCompletedEventHandler(object sender, UpdateFileDetailsCompletedEventArgs e);

}
