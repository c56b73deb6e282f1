/*
 * Each of the five entry points opens a DbHelper from GraspDbHelper, runs one Proc with the
 * caller's hash object, and reads the outcome from ReturnValues under returnValue before the using
 * block disposes the helper. The two save methods read an int; the three loaders read a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    public class CheckInfoDAL
    {
        public int SaveCheckInfo(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var dal = new SaveCheckInfoProc();
                dal.Run(dbHelper, obj);

                return dal.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int SaveGeneralCheckInfo(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Differs from SaveCheckInfo only in the Proc class it runs.
                var dal = new SaveGeneralCheckInfoProc();
                dal.Run(dbHelper, obj);

                return dal.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public DataTable GetCheckInfo(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var dal = new GetCheckInfoProc();
                dal.Run(dbHelper, obj);

                return dal.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable GetCheckInfoDetail(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var dal = new GetCheckInfoDetailProc();
                dal.Run(dbHelper, obj);

                return dal.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable LoadSnCheckInfoData(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The class run here has no Proc suffix, unlike the others, but its result is read
                // back the same way.
                var dal = new GetSnVchDlyDetailCheck();
                dal.Run(dbHelper, obj);

                return dal.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

    }
}
