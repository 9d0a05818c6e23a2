// Stand-in for the NucleusEnumerators class of the maker's Shared library: only the enums the program uses.
namespace Shared
{
	public class NucleusEnumerators
	{
		// Cast from the application server's int results, where 1 is success and -1 failure.
		public enum ReturnCode_Nucleus
		{
			Success = 1,
			Failure = -1
		}

		public class Document
		{
			// Sent as int to Document.GetSchema_Document and ManageFile (GetSchema_AddDocument sends 0).
			public enum Operations
			{
				None = 0,
				Create = 1,
				Release = 2
			}

			// Sent as int to Document.ManageFile.
			public enum DocumentType
			{
				None = 0,
				Correspondence = 1
			}
		}

		public class WorkbreakdownStructure
		{
			// Only named as a parameter type (Nucleus_GateWay.ProcessWBSNotification); no member is used.
			public enum NotificationEvent
			{
			}
		}
	}
}
