// Stand-in for the Sch class of the maker's NucleusCore library: the auto-schedule options stored in
// WBS_HEADER/WBS_DETAILS.AUTO_SCH_OPTION, valued as the program's Enumerators.AutoScheduleOption
// (0 = None, 2 = PriorToScheduleStartDate).
namespace NucleusCore.Framework.NETComponents
{
	public class Sch
	{
		public enum AutoSchOption
		{
			DONOT_WAIT = 0,
			WAIT = 2
		}
	}
}
