/*
 * Enumerates the account categories used when picking accounts. The values are implicit and count
 * up from All at 0 in declaration order.
 */
namespace ValtaRia.Utils
{
    /// <summary>
    /// 账户类型.用于档选科目
    /// </summary>
    public enum ATypeType
    {
        /// <summary>
        /// Inserting or reordering members renumbers every later one. Today Cash is 1 and PtypeOut
        /// is 22.
        /// </summary>
        All,                    
        Cash,
        Bank,
        Bankroll,
        Expenses,
        Asset,
        Liability,
        Income,
        Outlay,
        PorfitLoss,
        AR,
        AP,
        OtherIncome,
        Fixed,
        WaitExpense,    
        BankCashYR,
        BankCashYP,
        BankCashYRYP,
        BankCashVIPSave,
        BankCashYRVIPSave,
        stBankCashYRYPVIPSave,
        PtypeIn,
        PtypeOut,


    }
}
