/*
 * Runs a bill page's goods validators through an Executor and reports the outcome to one callback.
 * The handler receives the bill data when execution ends, or a message and control on a network
 * failure or setup exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using PeldaRa;

using Carpa;
using Carpa.Collections;
using Carpa.Threading;
using Galbenia.Serialization.Json;
using Carpa.Logings;
using Carpa.Querys;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using Carpa.Windows.Threading;
using Carpa.Windows.Gaml;

using ValtaRia;

namespace BelroVia.Bill
{
    public static class BillManager
    {
        public static void GoodsBillValidate(IBillBasePage<GoodsBasePageAction> billBase, EventHandler<BillEventArgs> handler)
        {
            try
            {
                //获取单据模板
                IBillClientModel billModel = billBase.GoodsBill.BillModel;
                // With no bill model the method returns without calling the handler.
                if (billModel == null) return;

                billModel.BindData(billBase.Data);

                Queue<IExecuteInvoker> queue = ValidateItems<IExecuteInvoker>(billBase);
                Executor executor = new Executor(queue);
                executor.EndInvoke += e => handler(billBase, new BillEventArgs { Data = billBase.Data });
                executor.NetworkFaild += (sender, e) => handler(billBase, new BillEventArgs { Message = e.FaildMessage, Control = e.Control });

                executor.Invoke();
            }
            catch (Exception ex)
            {
                // An exception thrown before Invoke returns is passed to the handler as Message
                // instead of propagating.
                handler(billBase, new BillEventArgs { Message = ex.Message });
            }
        }

        public static Queue<T> ValidateItems<T>(IBillBasePage<GoodsBasePageAction> billBase)
        {
            Queue<T> queue = new Queue<T>();

            foreach (GoodsValidation goods in billBase.GoodsBill.Validator)
            {
                // Validators that do not implement T are skipped and the rest keep their order;
                // the cast goes through object because C# will not convert GoodsValidation
                // straight to an unconstrained T.
                if (goods is T)
                {
                    T invoker = (T)(object)goods;
                    queue.Enqueue(invoker);
                }
            }

            return queue;
        }
    }
}
