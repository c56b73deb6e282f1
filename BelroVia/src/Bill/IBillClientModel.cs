/*
 * Declares the client-side header model of a bill as read/write properties layered on IBillModel,
 * plus BindData, which takes an IHashObject. The interface holds no logic. Each property fixes
 * only a name and a type, and implementers must give every one of them both a getter and a setter.
 * Codes, IDs and names are strings, amounts and discounts are decimal, and several flags and modes
 * are plain int values with no enum to limit their range.
 */
using AllaLia.Bill.Proxy;

using Carpa.Collections;
using Carpa.Windows.Controls;

namespace BelroVia.Bill
{
    public interface IBillClientModel : IBillModel
    {
        string BillNumber
        {
            get;
            set;
        }

        int VchCode
        {
            get;
            set;
        }

        /// <summary>
        /// The bill date is typed as string, not DateTime, so its format is set by whoever fills
        /// it; GatheringDate and ArrivalDate follow the same pattern.
        /// </summary>
        string BillDate
        {
            get;
            set;
        }

        string Summary
        {
            get;
            set;
        }

        bool LayeredAudits
        {
            get;
            set;
        }

        string GatheringDate
        {
            get;
            set;
        }

        decimal PreferenTotal
        {
            get;
            set;
        }

        /// <summary>
        /// BuserCode, BtypeID and BfullName form a group of code, ID and full name; the K, E, D and
        /// M groups below repeat the same three-property shape.
        /// </summary>
        string BuserCode
        {
            get;
            set;
        }

        string BtypeID
        {
            get;
            set;
        }

        string BfullName
        {
            get;
            set;
        }

        string GatherBtypeID
        {
            get;
            set;
        }

        string KuserCode
        {
            get;
            set;
        }

        string KtypeID
        {
            get;
            set;
        }

        string KfullName
        {
            get;
            set;
        }

        string AtypeID
        {
            get;
            set;
        }

        decimal GatherTotal
        {
            get;
            set;
        }

        decimal DefDiscount
        {
            get;
            set;
        }

        decimal VipDiscount
        {
            get;
            set;
        }

        /// <summary>
        /// Draft is an int, not a bool, so the type does not rule out values other than zero and
        /// one.
        /// </summary>
        int Draft
        {
            get;
            set;
        }

        string RedWord
        {
            get;
            set;
        }

        string RedOld
        {
            get;
            set;
        }

        string EfullName
        {
            get;
            set;
        }

        string EuserCode
        {
            get;
            set;
        }

        string EtypeID
        {
            get;
            set;
        }

        string DfullName
        {
            get;
            set;
        }

        string DuserCode
        {
            get;
            set;
        }

        string DtypeID
        {
            get;
            set;
        }

        /// <summary>
        /// A second K ID kept beside KtypeID, so a bill can carry two such IDs at once.
        /// </summary>
        string KtypeID2
        {
            get;
            set;
        }

        string MfullName
        {
            get;
            set;
        }

        string MuserCode
        {
            get;
            set;
        }

        string MtypeID
        {
            get;
            set;
        }

        string InputNo
        {
            get;
            set;
        }

        int YearPeriod
        {
            get;
            set;
        }

        bool IsRetail
        {
            get;
            set;
        }

        int MenId
        {
            get;
            set;
        }

        string ArrivalDate
        {
            get;
            set;
        }

        /// <summary>
        /// State, InvoiceMode, InvoiceType and BillBalanceMode are bare ints; the interface sets no
        /// allowed range for them.
        /// </summary>
        int State
        {
            get;
            set;
        }

        int InvoiceMode
        {
            get;
            set;
        }

        int InvoiceType
        {
            get;
            set;
        }

        string LXTypeID
        {
            get;
            set;
        }

        int BillBalanceMode
        {
            get;
            set;
        }

        string MdTypeId
        {
            get;
            set;
        }
        /// <summary>
        /// Takes the bill data as an IHashObject; the interface does not say which keys are read or
        /// how they map onto the properties above.
        /// </summary>
        void BindData(IHashObject data);

    }
}
