// Stand-in for the client framework's CarpaModelLayer.BillNumberUtils (Carpa is not in the tree): the online
// edition's marker and deadline. No deadline of a licence is known here, so the deadline has passed and every
// check against it refuses.
namespace CarpaModelLayer
{
    public static class BillNumberUtils
    {
        /// <summary>
        /// SysData's OLOnLine value of the full (not trial) online edition.
        /// </summary>
        public const string OLFAST = "1";

        /// <summary>
        /// The last day of the online edition.
        /// </summary>
        public const string OLDEADLINE = "2000-01-01";
    }
}
