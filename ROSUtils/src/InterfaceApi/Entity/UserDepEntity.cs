/*
 * Entity pairing an unsigned 64-bit id with a department id; the parameterless constructor sets
 * both to zero, while the hash-object constructor leaves filling to the base entity.
 */
using System;
using Galbenia.Web.Script;

namespace ROSUtils.InterfaceApi.Entity
{
    public class UserDepEntity : BaseEntity
    {
        private UInt64 _id;
        public UInt64 id
        {
            get { return _id; }
            set { _id = value; }
        }

        private UInt64 _departmentid;
        public UInt64 departmentid
        {
            get { return _departmentid; }
            set { _departmentid = value; }
        }

        public UserDepEntity() : base()
        {
            id = 0;
            departmentid = 0;
        }

        public UserDepEntity(IHashObject data) : base(data)
        {
        }
    }
}
