using System.Collections;
using System.Collections.Generic;
using BelroVia;
using BelroVia.Bill;
using Carpa.Collections;
using Carpa.Windows.Controls;
using DorneLix.Proxy;
using Moq;
using ValtaRia;
using Xunit;

namespace Client.Tests
{
    [Collection("Server")]
    public class BelroViaTests
    {
        private class Step : IExecuteInvoker
        {
            private readonly List<string> log;
            private readonly string name;
            private readonly bool waits;

            public Step(List<string> log, string name, bool waits)
            {
                this.log = log;
                this.name = name;
                this.waits = waits;
            }

            public ExecuteInvoker BeginInvoke()
            {
                this.log.Add(this.name);
                if (!this.waits)
                {
                    return null;
                }
                // An asynchronous step: the run goes on when its reply calls Invoke again.
                return e => this.log.Add(this.name + " waits");
            }
        }

        [Fact]
        public void ValidationStepsRunInOrderAndWaitForAnAsynchronousStep()
        {
            List<string> log = new List<string>();
            Queue<IExecuteInvoker> queue = new Queue<IExecuteInvoker>();
            queue.Enqueue(new Step(log, "a", false));
            queue.Enqueue(new Step(log, "b", true));
            queue.Enqueue(new Step(log, "c", false));
            Executor executor = new Executor(queue);
            executor.EndInvoke += e => log.Add("end");

            executor.Invoke();
            Assert.Equal(new[] { "a", "b", "b waits" }, log);

            executor.Invoke();
            Assert.Equal(new[] { "a", "b", "b waits", "c", "end" }, log);
        }

        [Fact]
        public void SetTextChangeWithFalseUnlocksWhatTrueLocked()
        {
            PeldaRa.GraspTextEdit edit = new PeldaRa.GraspTextEdit { GroupName = "g" };
            PeldaRa.GraspImageButton button = new PeldaRa.GraspImageButton { GroupName = "g" };
            ControlCollection controls = new ControlCollection { edit, button };
            ControlUtils.SetTextChange(controls, "g", true);
            Assert.True(edit.IsReadOnly);
            Assert.False(button.IsEnabled);
            ControlUtils.SetTextChange(controls, "g", false);
            Assert.False(edit.IsReadOnly);
            Assert.True(button.IsEnabled);
        }

        /// <summary>
        /// The bill form with the two fields that posting a sale reads here: its full layout makes date editors,
        /// which override WPF members and cannot be created under Mono.
        /// </summary>
        private class SaleForm : GoodsBasePageForm
        {
            protected override void InitializeAction()
            {
                VchType = GetControl<HiddenField>("VchType");
                AliOutTradeNo = GetControl<HiddenField>("AliOutTradeNo");
            }
        }

        private class Sale : GoodsBill
        {
            public Sale(IBillBasePage<GoodsBasePageAction> page, IBillClientModel model) : base(page, model) { }

            internal override List<GoodsValidation> Validator
            {
                get { return null; }
            }
        }

        // A new sale (the server's 11) posted with draft 3 and paid into the Alipay wallet passes the signed-in
        // server's check (CheckVchDataNew: no saved draft, nothing to report) and takes the pay step, whose first
        // act is to read the bill's lines as the goods of the Alipay payment. The pay dialog it then opens cannot be
        // created under Mono (its buttons override WPF members), nor the message box that reports that (WPF
        // controls): whatever the call ends in, the step is judged by that act.
        [Fact]
        public void PostedSalePaidIntoTheAlipayWalletTakesThePayStep()
        {
            Services.Tests.Server.SignIn();
            Mock<IBillClientModel> model = new Mock<IBillClientModel>();
            model.Setup(m => m.BillDetials).Returns(new ArrayList());
            Mock<IBillBasePage<GoodsBasePageAction>> page = new Mock<PageAction>().As<IBillBasePage<GoodsBasePageAction>>();
            page.Setup(p => p.GoodsBill).Returns(new Sale(page.Object, model.Object));
            GoodsBasePageAction action = new GoodsBasePageAction(new SaleForm()) { GoodsBillState = new GoodsBillState() };
            action.SetTargetAction((PageAction)page.Object);
            action.Form.VchType.Value = (int)VchType.SALE_VCHTYPE;
            action.Form.AliOutTradeNo.Value = string.Empty;

            IHashObject account = new HashObject(new object[] { "atypeid", "000010000400003", "total", 12.5m });
            IHashObject bill = new HashObject(new object[] { "isretail", "0", "accountdetails", new List<object> { account } });
            Record.Exception(() => new PassBillClient(action).CheckSaveAfterBill(new HashObject(new object[] { "vchtype", (int)VchType.SALE_VCHTYPE, "draft", 3, "billdata", bill })));
            model.VerifyGet(m => m.BillDetials);
        }
    }
}
