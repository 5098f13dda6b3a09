#pragma warning disable 1591

namespace Evlavo {
    
    
    /// <summary>
    /// MenuScreen
    /// </summary>
    public partial class MenuScreen : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #region Fields
        /// <summary>
        /// Canvas used as the origin for hit-testing clicks and mouse moves against the fixed
        /// button rectangles.
        /// </summary>
        private System.Windows.Controls.Canvas menuCanvas;
        public MainWindow MainForm;
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets the table of receivable point transfers.
        /// </summary>
        public System.Data.DataTable ReTable
        {
            get
            {
                return this._rectable;
            }
        }
        
        /// <summary>
        /// Gets the table of outgoing point transfers.
        /// </summary>
        public System.Data.DataTable TrTable
        {
            get
            {
                return this._tratable;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Refreshes the displayed balance from the server.
        /// </summary>
        public void RefershAmount()
        {
            // A new client is opened per call and always closed (or aborted if faulted) in finally; a failed call leaves
            // the old balance text in place.
            WpfApplication1.ServiceReference1.Service1Client Sees = new WpfApplication1.ServiceReference1.Service1Client();
            try
            {
                // The balance is looked up by the session's Designation value, not by the user
                // name.
                this.txtbalpts.Text = Sees.GetAmount(Evlavo.App_Code.ClassSession.Designation);
            }
            catch (System.Exception expr)
            {
            }
            finally
            {
                if (Sees.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    Sees.Abort();
                }
                else
                {
                    Sees.Close();
                }
            }
        }
        #endregion
    }
}
