/*
 * Carries the payload of a bill event: a hash of data, the related control and a message, all
 * settable only inside this assembly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ValtaRia;

namespace BelroVia.Bill
{
    public class BillEventArgs : EventArgs
    {
        public Carpa.Collections.IHashObject Data { get;internal set; }

        public Carpa.Windows.Controls.IControl Control { get;internal set; }

        public string Message { get; internal set; }
    }
}
