/*
 * Event payload carrying one string fixed at construction; Text has no setter, so handlers cannot
 * replace it.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Evlavo.Models {
    public class StringEventArgs : EventArgs { 
        string text;

        public string Text {
            get {
                return text;
            }
        }

        public StringEventArgs(string text) {
            this.text = text;
        }
    }
}
