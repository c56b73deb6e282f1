/*
 * Three nested enumerations of state and role codes; members take implicit values from zero in
 * declaration order, so reordering them changes their numbers.
 */
using System;

namespace ROSUtils
{
    public class Enum
    {
        public enum State
        {
            NotHandle,
            Auditing,
            FinishAndPass,
            InvalidAndNotPass,
            PassAndStop,
            Pass,
        }

        public enum MyState
        {
            NotHandle,
            Read,
            PassAndStop,
            Pass,
            Deny
        }

        public enum AuditRole
        {
            AuditUser,
            CcUser,
        }
    }
}
