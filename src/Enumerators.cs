/*
 * Maps object types to short string codes and back, and holds the enums, license structure and
 * constants shared across the program. The forward GetObjectTypeCode picks a code from the object
 * type and, for some types, from the calling module as well, so one type can have several
 * spellings. The reverse overload upper-cases its input, accepts most of those spellings and
 * returns the enum value as an int. Not every code the forward method produces is accepted by the
 * reverse one, and both throw on anything they do not list. The license struct, key enum and
 * field-name constants describe the rows that LicenseInterpreter reads.
 */
using System;
namespace VelvaTro
{
  public class Enumerators
    {
        /// <summary>
        /// File name held as a constant; nothing in this class reads it.
        /// </summary>
        public const string LicenseFile = "WrenchLicenseEPC.LIC";

        /// <summary>
        /// Builds the code by switching on the object type. Document, Task, Part, ChangeRequest,
        /// ChangeNote, Project and Transmittal also look at the module, and the rest ignore it.
        /// LineItem, Correspondence and OutBox have no case and reach the default, which throws.
        /// Example: ChangeRequest gives "CR" for MinutesOfMeeting, "Change Request" for OutBox and
        /// "DCR" for any other module.
        /// </summary>
        public static string GetObjectTypeCode(Objects eObjectType,Nucleus_Modules eModule)
        {

            string sTemp = string.Empty;
            try
            {
                switch (eObjectType)
                {
                    case Objects.Document:
                        // MinutesOfMeeting and OutBox get the long upper-case name; every other
                        // module gets the three-letter code.
                        if (eModule == Nucleus_Modules.MinutesOfMeeting || eModule == Nucleus_Modules.OutBox)
                            sTemp = "DOCUMENT";
                        else
                            sTemp = "DOC";
                        break;
                    case Objects.Task:
                        // Only MinutesOfMeeting gets the long form here; OutBox falls to "TSK".
                        if (eModule == Nucleus_Modules.MinutesOfMeeting)
                            sTemp = "TASK";
                        else
                            sTemp = "TSK";
                        break;
                    case Objects.Part:
                        // Only OutBox gets the mixed-case "Part"; the reverse overload upper-cases
                        // its input, so "Part" still maps back to Objects.Part (2).
                        if (eModule == Nucleus_Modules.OutBox)
                            sTemp = "Part";
                        else
                            sTemp = "PRT";
                        break;
                    case Objects.ChangeRequest:
                        // The OutBox spelling contains a space, and the reverse overload lists
                        // "CHANGE REQUEST" with that space, so it maps back to ChangeRequest (3);
                        // "CR" from the MinutesOfMeeting branch has no reverse case and throws
                        // there.
                        if (eModule == Nucleus_Modules.MinutesOfMeeting)
                            sTemp = "CR";
                        else if (eModule == Nucleus_Modules.OutBox)
                            sTemp = "Change Request";
                        else
                            sTemp = "DCR";

                        break;
                    case Objects.ChangeNote:
                        // As with change requests, "CN" has no reverse case, while "DCN" maps back
                        // to ChangeNote (4).
                        if (eModule == Nucleus_Modules.MinutesOfMeeting)
                            sTemp = "CN";
                        else
                            sTemp = "DCN";

                        break;
                    case Objects.Project:
                        if (eModule == Nucleus_Modules.MinutesOfMeeting)
                            sTemp = "PROJECT";
                        else
                            sTemp = "PJT";
                        break;
                    case Objects.WorkBreakdownStructure:
                        sTemp = "WBS";
                        break;
                    // MST, like WFL, TST, NON, RPT, CBS, DBD, FO1 and PLF below, has no matching
                    // case in the reverse overload, which throws for it.
                    case Objects.Masters:
                        sTemp = "MST";
                        break;
                    case Objects.ProductStructure:
                        sTemp = "BOM";
                        break;
                    case Objects.MinutesOfMeeting:
                        sTemp = "MOM";
                        break;
                    case Objects.WorkFlow:
                        sTemp = "WFL";
                        break;
                    case Objects.Transmittal:
                        // Transmittal switches on the Mail module rather than MinutesOfMeeting or
                        // OutBox; both "TRANSMITTAL" and "TRN" map back to 13.
                        if (eModule == Nucleus_Modules.Mail)
                            sTemp = "TRANSMITTAL";
                        else
                            sTemp = "TRN";
                        break;
                    case Objects.TimeSheet:
                        sTemp = "TST";
                        break;
                    case Objects.None:
                        sTemp = "NON";
                        break;
                    case Objects.Reports:
                        sTemp = "RPT";
                        break;
                    case Objects.CertificationBreakdownStructure:
                        sTemp = "CBS";
                        break;
                    case Objects.Ideation:
                        sTemp = "WBG";
                        break;
                    // ActionItem shares "MOM" with MinutesOfMeeting, so passing this code to the
                    // reverse overload yields MinutesOfMeeting (9), not ActionItem (21); the
                    // reverse overload maps ActionItem only from "ACTIONITEM".
                    case Objects.ActionItem:
                        sTemp = "MOM";
                        break;

                    case Objects.DashBoard:
                        sTemp = "DBD";
                        break;

                    case Objects.FactoryOrder:
                        sTemp = "FO1";
                        break;
                    case Objects.PersonalFolder:
                        sTemp = "PLF";
                        break;

                    case Objects.Enquiry:
                        sTemp = "ENQ";
                        break;

                    case Objects.PrintRequest:
                        // Print and scan requests use full words rather than three-letter codes,
                        // and both are matched unchanged by the reverse overload.
                        sTemp = "PRINTMANAGER";
                        break;

                    case Objects.ScanRequest:
                        sTemp = "SCANMANAGER";
                        break;

                    case Objects.Mail :
                        sTemp = "MAIL";
                        break;


                    // Any Objects value not listed above, including an integer cast to Objects
                    // that names no member, ends here; the empty finally block catches nothing, so
                    // the exception reaches the caller.
                    default:
                        throw new Exception("Object type undefined!");

                }

            }

            finally
            {

            }

            return sTemp;

        }

        /// <summary>
        /// Reverse lookup that upper-cases the input and matches it against short codes and long
        /// names, returning the Objects value as an int. A null argument throws from ToUpper and
        /// unlisted text throws from the default case, so a returned value is always one of the
        /// listed types. Example: "change note" becomes "CHANGE NOTE" and returns 4.
        /// </summary>
        public static int GetObjectTypeCode(string sObjectType)
        {

            int iObjectType = (int)Objects.None;

            switch (sObjectType.ToUpper())
            {

                case "DOC":
                case "DOCUMENT":
                    iObjectType = (int)Objects.Document;
                    break;
                case "TSK":
                case "TASK":
                    iObjectType = (int)Objects.Task;
                    break;
                case "PART":
                case "PRT":
                    iObjectType = (int)Objects.Part;
                    break;
                case "DCR":
                case "CHANGE REQUEST":
                case "CHANGEREQUEST":
                    iObjectType = (int)Objects.ChangeRequest;
                    break;
                case "DCN":
                case "CHANGE NOTE":
                case "CHANGENOTE":
                    iObjectType = (int)Objects.ChangeNote;
                    break;
                case "PJT":
                case "PROJECT":
                    iObjectType = (int)Objects.Project;
                    break;
                case "WORKBREAKDOWNSTRUCTURE":
                case "WBS":
                    iObjectType = (int)Objects.WorkBreakdownStructure;
                    break;
                case "BOM":
                    iObjectType = (int)Objects.ProductStructure;
                    break;
                case "MINUTESOFMEETING":
                case "MOM":
                    iObjectType = (int)Objects.MinutesOfMeeting;
                    break;

                case "ACTIONITEM":
                    iObjectType = (int)Objects.ActionItem;
                    break;

                // "TRANS" is accepted here although the forward method never produces it.
                case "TRANS":
                case "TRANSMITTAL":
                case "TRN":
                    iObjectType = (int)Objects.Transmittal;
                    break;

                case "WBG":
                    iObjectType = (int)Objects.Ideation;
                    break;

                case "ENQ":
                    iObjectType = (int)Objects.Enquiry;
                    break;

                case "PRINTMANAGER":
                    iObjectType = (int)Objects.PrintRequest;
                    break;

                case "SCANMANAGER":
                    iObjectType = (int)Objects.ScanRequest;
                    break;

                case "MAIL":
                    iObjectType = (int)Objects.Mail;
                    break;

                default:
                    throw new Exception("Object type undefined!");


            }

            return iObjectType;


        }
        /// <summary>
        /// Holds the Nucleus Modules
        /// </summary>
        public enum Nucleus_Modules
        {
            /// <summary>
            /// Members take implicit values from 0 (AccessControl) to 28 (PersonalFolder), so
            /// inserting one shifts every later value; GetObjectTypeCode compares only against
            /// MinutesOfMeeting, OutBox and Mail.
            /// </summary>
            AccessControl,
            Security,
            Explorer,
            Genealogy,
            NumberGenerator,
            Documents,
            Transmittal,
            WorkBreakdownStructure,
            Part,
            ProductStructure,
            Project,
            Enquiry,
            ChangeManagement,
            MinutesOfMeeting,
            Mail,
            Timesheet,
            Workflow,
            Workspace,
            CustomProperty,
            Dashboard,
            Reports,
            FactoryOrder,
            Ideation,
            CertificationBreakdownStructure,
            Masters,
            SQLBank,
            Utilities,
            OutBox,
            PersonalFolder
        }
        /// <summary>
        /// Holds the type of mail send/receive operation
        /// </summary>
        public enum MailSend_Receive
        {
            /// <summary>
            /// Explicit 0 and 1, so casting an int flag gives Send for 0 and Receive for 1.
            /// </summary>
            Send = 0,
            Receive = 1
        }

        /// <summary>
        /// Holds the type of autoschedule options
        /// </summary>
        public enum AutoScheduleOption
        {
            /// <summary>
            /// None is 0, the value a default instance of this enum holds.
            /// </summary>
            None = 0,
            OnScheduleStartDate = 1,
            PriorToScheduleStartDate = 2
        }

        /// <summary>
        /// Holds the type of Mail operation
        /// </summary>
        public enum MailOperationType
        {
            /// <summary>
            /// Explicit values 0 to 3; a cast from any other int yields an unnamed value rather
            /// than an error.
            /// </summary>
            SendInternalMail = 0,
            SendExternalMail = 1,
            DeleteMail = 2,
            ChangeFolder = 3
        }

        /// <summary>
        /// Holds the type of External Mail operation
        /// </summary>
        public enum ExternalMailList
        {
            /// <summary>
            /// Values are explicit and not contiguous: 38 and 51 to 54 are unused, and the last two
            /// jump to 87 and 88. MailOperation repeats several of these numbers (17, 21 to 25, 55,
            /// 87, 88), so a change here must be matched there.
            /// </summary>
            DCN_Approve = 1,
            DCR_Approve = 2,
            Mail_NewMail = 3,
            MOM_Create = 4,
            MOM_Approve = 5,
            MOM_Release = 6,
            PrintManager_Rejection = 7,
            PrintManager_Closure = 8,
            ScanManager_Approve = 9,
            ScanManager_Reject = 10,
            Transmittal_Creation = 11,
            Transmittal_Release = 12,
            WBS_Approve = 13,
            Workflow_Route = 14,
            Workflow_Bypass = 15,
            WBS_Delay = 16,
            WBS_Days_BeforeStart = 17,
            WBS_Days_BeforeFinish = 18,
            WBS_Days_AfterStart = 19,
            WBS_Days_AfterFinish = 20,
            Workflow_AlertUnguided = 21,
            Workflow_AlertGuided = 22,
            Workflow_EscalUsers = 23,
            MOM_EscalUsers = 24,
            Correspondance_Notification = 25,
            Correspondance_ToBeReplied = 26,
            Document_AddNotification = 27,
            WorkFlow_UnguidedRout = 28,
            Poups_Through_WIND = 29,
            Workflow_Reassign_User=30,
            Out_Box = 31,
            Part_Create = 32,
            Part_Approve = 33,
            Part_Reject = 34,
            Part_Obsolete = 35,
            Part_Release = 36,
            Part_Revise = 37,

            Product_Structure_Completion = 39,
            Product_Structure_Approval = 40,
            Product_Structure_Release = 41,
            Document_Obsolete = 42,
            Document_Revoke = 43,
            Document_Modification = 44,
            DCN_Create = 45,
            DCR_Create = 46,
            FO_Release=47,
            Planned_Delay=48,
            Forecast_Delay= 49,
            CR_Submit=50,
            Budget_Utilization_Alert = 55,
            TransmittalAgeingdaysAlert=87,
            TimesheetApproversAlert=88
         
        }

        /// <summary>
        /// Holds the Mail Operation types for scheduler
        /// </summary>
        public enum MailOperation
        {
            /// <summary>
            /// The first eight members are distinct powers of two (1 to 128), so any set of them
            /// can be OR-ed into one value and tested bit by bit.
            /// </summary>
            WBS_DelayNotification = 1,
            WBS_DaysBeforeAlert = 2,
            WF_UnguidedAlerts = 4,
            WF_GuidedAlerts = 8,
            WF_Escalations = 16,
            MOM_Escalations = 32,
            CORES_Escalations = 64,
            WBS_BudgetUtilizationAlert = 128,
            /// <summary>
            /// MAIL_OPERATIONS ids of the external mails (the ExternalMailList values), used when
            /// the operation list for external mails is built.
            /// </summary>
            WBS_ALERTS = 17,
            /// <summary>
            /// Like WBS_ALERTS = 17, which has the same bits as WF_Escalations |
            /// WBS_DelayNotification, these ids overlap the bit values above, so they compare only
            /// as whole numbers and cannot be mixed with the flags in one value.
            /// </summary>
            UnGuidedWorkflow = 21,
            GuidedWorkflow = 22,
            WorkflowEscalations = 23,
            MOMWorkflowEscalations = 24,
            NewCorrespondence = 25,
            BudgetUtilizationAlert = 55,
            TransmittalAgeingDays = 87,
            TimesheetApprovalAlert = 88
        }

        /// <summary>
        /// Holds the type of External Mail generation
        /// </summary>
        public enum ExternalMailType
        {
            /// <summary>
            /// Represents no mails has to be sent for the operation done
            /// </summary>
            NoExternalMails,
            /// <summary>
            /// Represents Immediate External mails are to be sent (i.e mail is sent instantaneously when the operation is done)
            /// </summary>
            ImmediateExternalMails,
            /// <summary>
            /// Represents All external mails are to be sent (i.e mail is sent immediately or at a pre determined date
            /// </summary>
            AllExternalMails
        }

        /// <summary>
        /// Holds the Objects
        /// </summary>
        public enum Objects
        {
            /// <summary>
            /// Values are explicit with gaps (10, 15, 20, 23, 29, 30) and None set apart at 100;
            /// GetObjectTypeCode(string) returns these numbers as ints, so they must stay fixed.
            /// </summary>
            Document = 0,
            Task = 1,
            Part = 2,
            ChangeRequest = 3,
            ChangeNote = 4,
            Project = 5,
            WorkBreakdownStructure = 6,
            Masters = 7,
            ProductStructure = 8,
            MinutesOfMeeting = 9,
            LineItem = 11,
            WorkFlow = 12,
            Transmittal = 13,
            TimeSheet = 14,

            Reports = 16,  
            CertificationBreakdownStructure = 17,
            Ideation = 18,
            Correspondence = 19,
            ActionItem = 21,
            DashBoard = 22,
            /// <summary>
            /// OutBox is an object type here but has no case in either GetObjectTypeCode method, so
            /// both throw for it.
            /// </summary>
            Mail=24,
            OutBox=25,
            FactoryOrder=26,
            PersonalFolder=27,
            Enquiry = 28,
            PrintRequest = 31,

            ScanRequest = 32,

            None = 100
        }

        /// <summary>
        /// Holds the License Data fields
        /// </summary>
        public struct LicenseData
        {
            /// <summary>
            /// Filled either all at once by the constructor or one field at a time by
            /// LicenseInterpreter.GetLicenseData, which writes all seven fields from the decrypted
            /// license rows.
            /// </summary>
            public int NumberOfLicenses;
            public int MaxNumberOfSatelliteServers;
            public string MACID;
            public LicenseMode eLicenseMode;
            public string SatelliteMACID;
            public ServerType eServerType;
            public DateTime CreatedOn;

            /// <summary>
            /// Copies each argument into its field; as with any struct, a default instance instead
            /// leaves the numbers at 0, the strings null and CreatedOn at DateTime.MinValue.
            /// </summary>
            public LicenseData(int iNumberOfLicenses, int iMaxNumberOfSatelliteServers, string sMACID, LicenseMode enumLicenseMode, string sSatelliteMACID, ServerType enumServerType, DateTime dtCreatedOn)
            {
                this.NumberOfLicenses = iNumberOfLicenses;
                this.MaxNumberOfSatelliteServers = iMaxNumberOfSatelliteServers;
                this.MACID = sMACID;
                this.eLicenseMode = enumLicenseMode;
                this.SatelliteMACID = sSatelliteMACID;
                this.eServerType = enumServerType;
                this.CreatedOn = dtCreatedOn;
            }
        }

        /// <summary>
        /// Holds the License Data field keys
        /// </summary>
        public enum LicenseDataKeys
        {
            /// <summary>
            /// Implicit values 0 to 6 are the Key_Field numbers that LicenseInterpreter filters on
            /// (NumberOfLicenses is key 0, CreatedOn key 6), so reordering members would make every
            /// license file read into the wrong fields.
            /// </summary>
            NumberOfLicenses,
            MaxNumberOfSatelliteServers,
            MACID,
            LicenseMode,
            SatelliteMACID,
            ServerType,
            CreatedOn
        }

        /// <summary>
        /// Holds the License Mode
        /// </summary>
        public enum LicenseMode
        {
            /// <summary>
            /// LicenseInterpreter casts a decrypted integer to this enum: 0 is Licensed and 1 is
            /// Trial; the cast does not reject other numbers.
            /// </summary>
            Licensed,
            Trial
        }

        /// <summary>
        /// Holds the Server Type
        /// </summary>
        public enum ServerType
        {
            /// <summary>
            /// Cast from an integer the same way: 0 is MainServer, 1 SatelliteServer and 2 Both.
            /// </summary>
            MainServer,
            SatelliteServer,
            Both
        }

        /// <summary>
        /// Holds the Workflow Operations
        /// </summary>
        public enum Workflow_Operations
        {
            /// <summary>
            /// Implicit values 0 (Assign) to 20 (AutoSend); each number depends on position, so
            /// inserting a member renumbers all that follow.
            /// </summary>
            Assign,
            Send,
            Bypass,
            Recall,
            Forward,
            CloseRoute,
            Complete,
            Hold,
            Resume,
            Acknowldge,
            Regret,
            Reassign,
            PercentageUpdation,
            WFRobos,
            Flush,
            ClearOutbox,
            UpdateRoutingDetails,
            ActivateStage,
            DeActivateStage,
            ForceClose,
            AutoSend
        }
        /// <summary>
        /// Used for Getting the License fields  
        /// </summary>
        public static class LicenseDataFields
        {
            /// <summary>
            /// Same text as the column names GetLicenseValue uses as literals in its row filter and
            /// value lookup.
            /// </summary>
            public const string Key_Field = "Key_Field";
            public const string Value_Field = "Value_Field";
        }

        /// <summary>
        /// Holds the Operation Mode
        /// </summary>
        public enum OperationMode
        {
            /// <summary>
            /// Implicit values 0 to 2.
            /// </summary>
            New,
            Delete,
            Properties
        }



    }

    /// <summary>
    /// Holds the return codes of the program's functions
    /// </summary>
    public enum Returncodes
    {
        /// <summary>
        /// Same 1 and -1 that LicenseInterpreter.GetLicenseData returns as plain ints.
        /// </summary>
        SUCCESS = 1,
        FAILURE = -1
    }

    /// <summary>
    /// Holds the result of a function call
    /// </summary>
    public enum Result
    {
        /// <summary>
        /// Numerically equal to Returncodes, so an int result of 1 or -1 casts to either enum.
        /// </summary>
        Success = 1,
        Failed = -1
    }

    /// <summary>
    /// Holds the object types whose mails are fetched: 5 for a project, 10 for a user
    /// </summary>
    public enum Nucleus_Project_Mail_FetchMail_ObjectType
    {
        /// <summary>
        /// Project uses 5, the same number as Objects.Project.
        /// </summary>
        Project = 5,
        User = 10
    }

}
