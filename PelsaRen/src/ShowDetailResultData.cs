/*
 * Extends ResultData with card-holder details and balances. The amounts NowIntegralQty, NowTotal
 * and Cursave use decimal, which keeps base-10 values such as 0.1 exact, while Discount is a
 * double. Dates and state names are plain strings with no parsing.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class ShowDetailResultData : ResultData
    {
        private string holderName;
        [DataMember]
        public string HolderName
        {
            get { return this.holderName; }
            set { this.holderName = value; }
        }

        private string cardNo;
        /// <summary>
        /// The property is named CarNo while its field is cardNo; serializers and callers see the
        /// property name, CarNo.
        /// </summary>
        [DataMember]
        public string CarNo
        {
            get { return this.cardNo; }
            set { this.cardNo = value; }
        }

        private decimal nowIntegralQty;
        [DataMember]
        public decimal NowIntegralQty
        {
            get { return this.nowIntegralQty; }
            set { this.nowIntegralQty = value; }
        }

        private decimal nowTotal;
        [DataMember]
        public decimal NowTotal
        {
            get { return this.nowTotal; }
            set { this.nowTotal = value; }
        }

        private decimal cursave;
        [DataMember]
        public decimal Cursave
        {
            get { return this.cursave; }
            set { this.cursave = value; }
        }

        /// <summary>
        /// Discount is a double, so a value such as 0.95 is stored as the nearest binary fraction;
        /// combining it with the decimal amounts needs an explicit cast.
        /// </summary>
        private double discount;
        [DataMember]
        public double Discount
        {
            get { return this.discount; }
            set { this.discount = value; }
        }

        private string cardTypeName;
        [DataMember]
        public string CardTypeName
        {
            get { return this.cardTypeName; }
            set { this.cardTypeName = value; }
        }

        private string handOutDate;
        [DataMember]
        public string HandOutDate
        {
            get { return this.handOutDate; }
            set { this.handOutDate = value; }
        }

        private string cardStateName;
        [DataMember]
        public string CardStateName
        {
            get { return this.cardStateName; }
            set { this.cardStateName = value; }
        }

    }
}
