/*
 * Wraps p_HH_QryDataWave_zdy with twenty-two parameters and returns its DataTable under
 * Str_ReturnValue after base.Run has been given the caller's param object.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class QryDataWavezdyProc : Proc {
		public QryDataWavezdyProc()
			: base("p_HH_QryDataWave_zdy") {
			// @mode and @cMode are separate parameters, read from the mode and cmode keys.
			Add("@mode", "mode", null, null);
			Add("@cMode", "cmode", null, null);
			Add("@type", "type", null, null);
			Add("@cycleType", "cycletype", null, null);
			Add("@cycleNum", "cyclenum", null, null);
			Add("@begindate", "begindate", null, null);
			Add("@flag", "flag", null, null);
			// All eight voucher-type parameters pass the integer -1 as the third Add argument; the
			// last one is spelled @VCHTYPE8 in upper case.
			Add("@vchtype1", "firstVchType", -1, null);
			Add("@vchtype2", "secondVchType", -1, null);
			Add("@vchtype3", "thirdVchType", -1, null);
			Add("@vchtype4", "fourthVchType", -1, null);
			Add("@vchtype5", "fifthVchType", -1, null);
			Add("@vchtype6", "sixVchType", -1, null);
			Add("@vchtype7", "sevenVchType", -1, null);
			Add("@VCHTYPE8", "eightVchType", -1, null);
			// @sztypeid passes an empty string, the four type ids below it pass "00000", and
			// pricemode and operator pass null.
			Add("@sztypeid", "sztypeid", "", null);
			Add("@ptypeid", "ptypeid", "00000", null);
			Add("@pricemode", "pricemode", null, null);
			Add("@btypeid", "btypeid", "00000", null);
			Add("@etypeid", "etypeid", "00000", null);
			Add("@ktypeid", "ktypeid", "00000", null);
			Add("@OPERATORID", "operator", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
