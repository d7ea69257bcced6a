/*
 * Shows the instrument's error history or its current status messages in a five-column list view,
 * and drives that view from a soft-key panel. ErrorsPanelInfo builds the panel keys, and their
 * handlers raise ErrorEvents. ShowErrorsControl listens to those events only while it has a
 * parent, so paging, refresh, clearing and switching lists all reach it through them. The history
 * path takes the message service's items and folds matched id pairs into counted entries in
 * PackStatusMessages. It then walks those entries backwards, merges runs of equal non-positive-id
 * messages, and adds at most 100 rows. The status path reads its items in reverse and adds rows
 * directly; both paths report the status-line count back to the panel's status key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;
using Keysight.SA.Data;
using Agilent.SA.Forms;
using Agilent.SA.InstInterfaces;
using Agilent.SA.IPresentation;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Agilent.SA.WindowsAPI;

namespace Agilent.SA.IACUI
{
    public class ShowErrorsControl : System.Windows.Forms.UserControl, ISystemView
    {
        private Agilent.SA.Forms.ListViewEx m_listView;
        private System.Windows.Forms.ColumnHeader _msgType;
        private System.Windows.Forms.ColumnHeader _msgNumber;
        private System.Windows.Forms.ColumnHeader _msgDetails;
        private System.Windows.Forms.ColumnHeader _msgRpt;
        private System.Windows.Forms.ColumnHeader _msgTime;
        private System.Windows.Forms.ImageList imageList1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Source of both the history and the status items. It is fetched once in the constructor
        /// and used on every rebuild.
        /// </summary>
        private IMessageService _messageService;
        /// <summary>
        /// Row cap. The history list adds at most this many rows, while the status loop stops one
        /// short of it, at 99 rows.
        /// </summary>
        private const int ErrorListingLimit = 100;
        /// <summary>
        /// Used only to reach the current panel context, so the status-line count can be written
        /// onto its status key.
        /// </summary>
        private AppCommon.SoftPanelContainer _systemPanelContainer;
        /// <summary>
        /// Remembers which list was last requested, so a refresh rebuilds the same one. It starts
        /// on history, and OnClearErrors leaves it unchanged.
        /// </summary>
        private bool _historyList = true;

        private delegate void ErrorDelegate(object o, EventArgs e);
        private delegate void EventDelegate();

        #region Init and Cleanup

        /// <summary>
        /// Builds the list view and looks up the message service. Event subscription is not done
        /// here; it waits for OnParentChanged, once the control is hosted.
        /// </summary>
        public ShowErrorsControl(AppCommon.SoftPanelContainer basePanelContainer)
        {
            InitializeComponent();

            _systemPanelContainer = basePanelContainer;
            _messageService = InstrumentServiceProvider.GetService<IMessageService>();
        }

        /// <summary>
        /// Runs each time the control gains a parent. It hooks the panel's ErrorEvents and, when
        /// available, the SCPI clear event, so a remote clear rebuilds the history list as well.
        /// </summary>
        private void Subscribe()
        {
                ErrorEvents.ClearErrors += new EventHandler(OnClearErrors);
                ErrorEvents.PageDown += new EventHandler(OnPageDown);
                ErrorEvents.PageUp += new EventHandler(OnPageUp);
                ErrorEvents.HistoryList += new EventHandler(OnHistoryList);
                ErrorEvents.StatusList += new EventHandler(OnStatusList);
                ErrorEvents.RefreshShowErrorsPage += new EventHandler(OnRefreshShowErrorsPage);

            // this will allow system errors to update the screen (SCPI .CLS) command.
            ISAScpiEvents evt = InstrumentServiceProvider.GetService<ISAScpiEvents>();
            // Without this service only the panel events are hooked. Unsubscribe applies the same
            // check.
            if (evt != null)
            {
                evt.ClsEvent += OnClearErrors;
            }
        }

        /// <summary>
        /// Removing a freshly created delegate works because delegates compare equal by target and
        /// method. Each handler subscribed in Subscribe is detached here.
        /// </summary>
        private void Unsubscribe()
        {
                ErrorEvents.ClearErrors -= new EventHandler(OnClearErrors);   
            ErrorEvents.PageDown -= new EventHandler(OnPageDown);
            ErrorEvents.PageUp -= new EventHandler(OnPageUp);
            ErrorEvents.HistoryList -= new EventHandler(OnHistoryList);
            ErrorEvents.StatusList -= new EventHandler(OnStatusList);
            ErrorEvents.RefreshShowErrorsPage -= new EventHandler(OnRefreshShowErrorsPage);

            ISAScpiEvents evt = InstrumentServiceProvider.GetService<ISAScpiEvents>();
            if (evt != null)
            {
                evt.ClsEvent -= OnClearErrors;
            }
        }

        /// <summary>
        /// Unsubscribes on disposal as well, so a disposed control no longer receives list events
        /// even if it was never removed from its parent first.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }

                Unsubscribe();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Ties event subscriptions to being hosted: attaching subscribes and detaching
        /// unsubscribes, so a removed control stops rebuilding its list.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null)
            {
                Unsubscribe();
            }
            else
            {
                Subscribe();
            }
        }


        /// <summary>
        /// Gives callers direct access to the inner list view.
        /// </summary>
        public ListView Contentm_listView
        {
            get { return m_listView; }
        }

        /// <summary>
        /// Passes visibility straight through to the inner list view.
        /// </summary>
        public bool m_listViewVisible
        {
            get { return m_listView.Visible; }
            set { m_listView.Visible = value; }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ShowErrorsControl));
            this.m_listView = new Agilent.SA.Forms.ListViewEx();
            this._msgType = new System.Windows.Forms.ColumnHeader();
            this._msgNumber = new System.Windows.Forms.ColumnHeader();
            this._msgDetails = new System.Windows.Forms.ColumnHeader();
            this._msgRpt = new System.Windows.Forms.ColumnHeader();
            this._msgTime = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // m_listView
            // 
            this.m_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._msgType,
            this._msgNumber,
            this._msgDetails,
            this._msgRpt,
            this._msgTime});
            this.m_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listView.Font = new System.Drawing.Font("Tahoma", 11F);
            this.m_listView.FullRowSelect = true;
            this.m_listView.GridLines = true;
            this.m_listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_listView.Location = new System.Drawing.Point(0, 0);
            this.m_listView.MultiSelect = false;
            this.m_listView.Name = "m_listView";
            this.m_listView.Size = new System.Drawing.Size(784, 544);
            this.m_listView.SmallImageList = this.imageList1;
            this.m_listView.TabIndex = 1;
            this.m_listView.TabStop = false;
            this.m_listView.View = System.Windows.Forms.View.Details;
            // 
            // _msgType
            // 
            this._msgType.Text = "";
            this._msgType.Width = 24;
            // 
            // _msgNumber
            // 
            this._msgNumber.Text = "ID";
            this._msgNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._msgNumber.Width = 69;
            // 
            // _msgDetails
            // 
            this._msgDetails.Text = "Message";
            this._msgDetails.Width = 554;
            // 
            // _msgRpt
            // 
            this._msgRpt.Text = "Rpt";
            this._msgRpt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._msgRpt.Width = 51;
            // 
            // _msgTime
            // 
            this._msgTime.Text = "Time";
            this._msgTime.Width = 180;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(20, 20);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Lime;
            // 
            // ShowErrorsControl
            // 
            this.Controls.Add(this.m_listView);
            this.Name = "ShowErrorsControl";
            this.Size = new System.Drawing.Size(784, 544);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Sends a raw window message to the list view's handle; PageUp sends the same message with
        /// argument 2 instead of 3. Reading Handle creates the window handle if it does not exist
        /// yet.
        /// </summary>
        public void PageDown()
        {
            if (m_listView != null)
                WinUser32.SendMessageA(m_listView.Handle, 277, (IntPtr)3, IntPtr.Zero);
        }

        public void PageUp()
        {
            if (m_listView != null)
                WinUser32.SendMessageA(m_listView.Handle, 277, (IntPtr)2, IntPtr.Zero);
        }

        /// <summary>
        /// Sets the printable title and header on the list view, prepares it, and hands its print
        /// document to the print service.
        /// </summary>
        public void Print()
        {
            if (m_listView != null)
            {
                m_listView.Title = "Instrument Errors";
                ISystemApplication app = InstrumentServiceProvider.GetService<ISystemApplication>();
                // Without the application service the header is left as it was, and printing still
                // goes ahead.
                if (app != null)
                {
                    // An empty config display name adds nothing; a non-empty one is appended with
                    // a leading comma.
                    string strName = app.ProcessConfigDisplayName;
                    if (!string.IsNullOrEmpty(strName))
                        strName = ", " + strName;

                    // The serial part appears only when the application reports that it uses
                    // serial numbers. With model "M", firmware "F" and neither optional part, the
                    // header ends in "M, F, " followed by the short date.
                    string strSerial = (app.UsesSerialNumber) ? ", " + app.SerialNumber : string.Empty;

                    m_listView.Header = "Agilent Technologies, "
                        + app.Model + strSerial + ", "
                        + app.FirmwareLevel + ", "
                        + DateTime.Now.ToShortDateString() + strName;
                }
                // These settings are applied before Prepare. Nothing prints if the print service
                // is missing.
                m_listView.FitToPage = true;
                m_listView.Prepare();
                IPrintService printService = InstrumentServiceProvider.GetService<IPrintService>();
                if (printService != null)
                    printService.PrintDocument(m_listView.PrintDoc);
            }
        }

        /// <summary>
        /// Rebuilds the list from the message service's history items. The items are packed into
        /// counted pairs, traversed from last to first, merged into runs, and the first 100
        /// resulting rows are shown.
        /// </summary>
        public void ShowErrorsHistoryList()
        {
            // The list is cleared before BeginUpdate, so it is empty even on the early return
            // below.
            m_listView.Items.Clear();
            m_listView.BeginUpdate();

            object[] array;
            _messageService.GetShowErrorsItems(out array);
            // Every exit must call EndUpdate to balance BeginUpdate. On this path the status count
            // on the panel key is not refreshed.
            if (array == null)
            {
                m_listView.EndUpdate();
                return;
            }

            // PackStatusMessages returns null for an empty array, so both null and an empty list
            // skip row building.
            List<ShowErrorsItem> packedItemList = PackStatusMessages(array);
            if(packedItemList != null && packedItemList.Count > 0)
            {
                // Run state for non-positive ids: the run's message text, how many entries it has
                // merged, and the entry whose id and time represent it. lineOpen marks a run that
                // has not been written yet.
                string buffText = String.Empty;
                int buffRptCount = 1;
                MessageOrStatusItem buffLastItem = null;
                List<ListViewItem> tmpPrintBuffer = new List<ListViewItem>();

                int itemId = -1;
                bool lineOpen = false;
                ShowErrorsItem item;
                MessageOrStatusItem itm;
                // Walks backwards, so the last packed entry becomes the first row.
                for (int i = packedItemList.Count - 1; i >= 0; i--)
                {
                    item = packedItemList[i];
                    if (item == null)
                        continue;

                    itm = item.Item;
                    if (itm == null)
                        continue;

                    try
                    {
                        // An entry with a non-numeric id is written at once with its packed count.
                        // It does not close an open run, so it appears above that run's row.
                        itemId = Convert.ToInt32(itm.Id);
                    }
                    catch
                    {
                        WriteMessageItemToPrintBuffer(itm, item.RptCount, itm.Time, tmpPrintBuffer);
                        continue;
                    }

                    // A positive id first closes any open run, then is written as its own row
                    // using the repeat count from PackStatusMessages.
                    if (itemId > 0)
                    {
                        if (lineOpen)
                        {
                            WriteMessageItemToPrintBuffer(buffLastItem, buffRptCount, buffLastItem.Time, tmpPrintBuffer);
                            buffRptCount = 1;
                            buffText = String.Empty;
                            buffLastItem = null;
                        }

                        lineOpen = false;
                        WriteMessageItemToPrintBuffer(itm, item.RptCount, itm.Time, tmpPrintBuffer);
                    }
                    else
                    {
                        // Consecutive non-positive-id entries with identical text merge into one
                        // row. For example, three "Cal" entries followed by an id 42 entry give a
                        // "Cal" row with Rpt 3, then the 42 row. The time shown is that of the
                        // first entry met in this backward walk.
                        if (buffText == String.Empty)
                        {
                            buffLastItem = itm;
                            buffText = itm.Message;
                            lineOpen = true;
                        }
                        else if (lineOpen && buffText == itm.Message)
                        {
                            buffRptCount++;
                        }
                        else
                        {
                            WriteMessageItemToPrintBuffer(buffLastItem, buffRptCount, buffLastItem.Time, tmpPrintBuffer);
                            buffRptCount = 1;
                            buffLastItem = itm;
                            buffText = itm.Message;
                            lineOpen = true;
                        }
                    }
                }

                // Writes the run still open when the loop ends; without this the last group of
                // non-positive-id messages would be lost.
                if (buffLastItem != null)
                    WriteMessageItemToPrintBuffer(buffLastItem, buffRptCount, buffLastItem.Time, tmpPrintBuffer);

                // Rows are fully built before any are added, so the cap applies to merged rows
                // rather than to raw service items.
                for (int i = 0, j = 0; i < tmpPrintBuffer.Count && j < ErrorListingLimit; i++, j++)
                {
                    m_listView.Items.Add(tmpPrintBuffer[i]);
                }
            }

            // Updates the status key's count even while the history list is showing, using the
            // service's own status-line count.
            if (_systemPanelContainer != null)
            {
                ErrorsPanelInfo errorsPanelInfo = _systemPanelContainer.CurrentContextInfo as ErrorsPanelInfo;
                if (errorsPanelInfo != null)
                    errorsPanelInfo.StatusItemCount = _messageService.GetStatusLineItemCount();
            }
            m_listView.EndUpdate();
        }

        /// <summary>
        /// Folds pairs in which an id below 1000 is followed by its id plus 1000 into counted
        /// entries, keeping only the latest pair. Ids 5, 1005, 5, 1005, 7 yield (5,2), (1005,2),
        /// (7,1): the repeated pair collapses to its last instance. Items with non-numeric ids, ids
        /// of zero or less, and unmatched ids pass through with a count of 1.
        /// </summary>
        private List<ShowErrorsItem> PackStatusMessages(object[] array)
        {
            List<ShowErrorsItem> packed = new List<ShowErrorsItem>();

            // Returns null rather than an empty list; the caller checks for both.
            if (array.Length == 0)
                return null;

            int count = 0;
            // negEvent means an opening id below 1000 was just seen, posEvent means a pair run is
            // active, and event1 means the latest opening item has not yet been written or paired.
            // count is the number of matched pairs in the current run.
            bool negEvent = false, posEvent = false, event1 = false;
            int lastNegEvt = -1, lastPosEvt = -1, id = -1;

            MessageOrStatusItem item, negEvtItem = null, posEvtItem = null;

            for (int i = 0; i <= (array.Length - 1); i++)
            {
                item = array.GetValue(i) as MessageOrStatusItem;
                if (item == null)
                    continue;

                try
                {
                    // Non-numeric ids are copied through unchanged and do not touch the pairing
                    // state.
                    id = Convert.ToInt32(item.Id);
                }
                catch
                {
                    packed.Add(new ShowErrorsItem(item));
                    continue;
                }

                if (id > 0)
                {
                    if (id < 1000)
                    {
                        // An opening id arrives while another opening is still unmatched. A
                        // completed run is flushed only if the id differs, then the earlier
                        // opening is written alone and the new item takes its place.
                        if (negEvent)
                        {
                            if (id != lastNegEvt)
                            {
                                if (count > 0)
                                {
                                    packed.Add(new ShowErrorsItem(negEvtItem, count));
                                    packed.Add(new ShowErrorsItem(posEvtItem, count));
                                    count = 0;
                                }
                                lastNegEvt = id;
                            }

                            packed.Add(new ShowErrorsItem(negEvtItem));
                            negEvtItem = item;
                            event1 = true;
                        }
                        else
                        {
                            // A new opening ends the active pair run unless it belongs to that
                            // run's last closing id (id + 1000 equals lastPosEvt), in which case
                            // the count keeps growing.
                            if (posEvent)
                            {
                                if (id + 1000 != lastPosEvt)
                                {
                                    posEvent = false;
                                    if (count > 0)
                                    {
                                        packed.Add(new ShowErrorsItem(negEvtItem, count));
                                        packed.Add(new ShowErrorsItem(posEvtItem, count));
                                        count = 0;
                                    }
                                }
                            }

                            negEvent = true;
                            lastNegEvt = id;
                            negEvtItem = item;
                            event1 = true;
                        }
                    }
                    else
                    {
                        if (negEvent)
                        {
                            // A closing id matches only the most recent opening id plus 1000; 5
                            // then 1005 counts as one pair, and the latest closing item is kept to
                            // represent the run.
                            if (lastNegEvt + 1000 == id)
                            {
                                count++;

                                if (count > 0)
                                    posEvent = true;

                                posEvtItem = item;
                                event1 = false;
                            }
                            else
                            {
                                // An unmatched closing id flushes the finished run, or the lone
                                // pending opening, and is then written by itself.
                                if (count > 0)
                                {
                                    packed.Add(new ShowErrorsItem(negEvtItem, count));
                                    packed.Add(new ShowErrorsItem(posEvtItem, count));

                                    count = 0;
                                    posEvent = false;
                                }
                                else
                                {
                                    if (event1)
                                    {
                                        packed.Add(new ShowErrorsItem(negEvtItem, 1));
                                        event1 = false;
                                    }
                                }

                                packed.Add(new ShowErrorsItem(item));
                            }

                            lastPosEvt = id;
                        }
                        else
                        {
                            // A closing id with no opening just before it is not paired at all.
                            // Pending state is flushed first, so the output order follows the
                            // input.
                            if (count > 0)
                            {
                                packed.Add(new ShowErrorsItem(negEvtItem, count));
                                packed.Add(new ShowErrorsItem(posEvtItem, count));
                                count = 0;
                            }
                            else if (event1)
                            {
                                packed.Add(new ShowErrorsItem(negEvtItem, 1));
                                event1 = false;
                            }

                            packed.Add(new ShowErrorsItem(item));
                            posEvent = false;
                        }

                        negEvent = false;
                    }
                }
                else
                {
                    // Ids of zero or less always break pairing: pending pairs or openings are
                    // written first, then the item itself.
                    negEvent = false;

                    if (count > 0)
                    {
                        packed.Add(new ShowErrorsItem(negEvtItem, count));
                        packed.Add(new ShowErrorsItem(posEvtItem, count));

                        count = 0;
                    }
                    else if (event1)
                    {
                        packed.Add(new ShowErrorsItem(negEvtItem, 1));
                        event1 = false;
                    }

                    posEvent = false;
                    packed.Add(new ShowErrorsItem(item));
                }
            }

            // Flushes whatever is pending at the end of the array: a run plus a trailing unmatched
            // opening, or just an active run.
            if (event1)
            {
                if (count > 0)
                {
                    packed.Add(new ShowErrorsItem(negEvtItem, count));
                    packed.Add(new ShowErrorsItem(posEvtItem, count));
                }
                packed.Add(new ShowErrorsItem(negEvtItem, 1));
                event1 = false;
            }
            else if (posEvent)
            {
                packed.Add(new ShowErrorsItem(negEvtItem, count));
                packed.Add(new ShowErrorsItem(posEvtItem, count));
            }

            return packed;
        }

        /// <summary>
        /// Turns one item into a five-column row and appends it to the caller's buffer instead of
        /// the list view, so the caller can cap the rows afterwards.
        /// </summary>
        private void WriteMessageItemToPrintBuffer(MessageOrStatusItem item, int itemRptCount, string itemTime, List<ListViewItem> buffer)
        {
            if (item == null)
                return;

            // Image index into imageList1: 0 for Error severity, 1 for any other severity.
            int state = item.Severity == StatusEntryType.Error ? 0 : 1;

            string rpt;
            // A count below 2 leaves Rpt blank and shows the item's own time. Only repeated rows
            // use the time the caller passed.
            if (itemRptCount < 2)
            {
                itemTime = item.Time;
                rpt = String.Empty;
            }
            else
            {
                rpt = itemRptCount.ToString();
            }

            // A non-numeric id is shown as 0.
            int itemId = 0;
            try
            {
                itemId = Convert.ToInt32(item.Id);
            }
            catch { }

            string[] separated = new string[5] { String.Empty, itemId.ToString(), item.Message, rpt, itemTime };
            buffer.Add(new ListViewItem(separated, state));
        }

        /// <summary>
        /// Rebuilds the list from the current status-line items, from last to first, with no
        /// pairing or merging of repeats.
        /// </summary>
        public void ShowErrorsStatusMessageList()
        {
            m_listView.Items.Clear();
            m_listView.BeginUpdate();

            object[] array;
            _messageService.GetStatusLineItems(out array);
            if (array == null)
            {
                m_listView.EndUpdate();
                return;
            }

            int iCount = array.Length;
            if (iCount > 0)
            {
                MessageOrStatusItem item;
                int i = 0;

                // i counts only non-null items that were added. The check runs before each add, so
                // at most 99 rows appear.
                for (int n = iCount - 1; n >= 0; --n)
                {
                    if (i == ErrorListingLimit - 1)
                        break;

                    item = array[n] as MessageOrStatusItem;
                    if (item != null)
                    {
                        PrintStatusItem(item);
                        i++;
                    }
                }
            }

            // Reports the full array length, nulls and rows beyond the cap included, not the
            // number of rows shown.
            if (_systemPanelContainer != null)
            {
                ErrorsPanelInfo errorsPanelInfo = _systemPanelContainer.CurrentContextInfo as ErrorsPanelInfo;
                if (errorsPanelInfo != null)
                    errorsPanelInfo.StatusItemCount = iCount;
            }
            m_listView.EndUpdate();
        }

        /// <summary>
        /// Adds a single status row directly to the list view; the Rpt column is always blank here.
        /// </summary>
        private void PrintStatusItem(MessageOrStatusItem item)
        {
            if (item == null)
                return;

            string rpt = String.Empty;

            int state = item.Severity == StatusEntryType.Error ? 0 : 1;

            string message;
            // When the text contains a hyphen, everything from the last hyphen onward is dropped
            // and the rest trimmed, so "Overload - detail" shows as "Overload".
            if (item.Message.IndexOf("-") != -1)
                message = item.Message.Substring(0, item.Message.LastIndexOf("-")).Trim();
            else
                message = item.Message;

            int itemId = 0;
            try
            {
                itemId = Convert.ToInt32(item.Id);
            }
            catch { }

            string[] separated = new string[5] { String.Empty, itemId.ToString(), message, rpt, item.Time };
            ListViewItem rowItem = new ListViewItem(separated, state);
            m_listView.Items.Add(rowItem);
        }

        #region Event/Callback handlers
        /// <summary>
        /// Shared by the panel's clear key and the SCPI clear event. The rebuild goes through
        /// SafeInvoke, unlike the other handlers, which call straight in.
        /// </summary>
        private void OnClearErrors(object sender, EventArgs e)
        {
            (this).SafeInvoke(() => { ClearErrors(); }, 5000);
        }
        /// <summary>
        /// Only rebuilds the history view from the message service; the shown code does not clear
        /// anything itself, and it does not change _historyList.
        /// </summary>
        private void ClearErrors()
        {
            ShowErrorsHistoryList();
       }

        private void OnPageDown(object sender, EventArgs e)
        {
            PageDown();
        }

        private void OnPageUp(object sender, EventArgs e)
        {
            PageUp();
        }

        /// <summary>
        /// Records the choice before rebuilding, so later refreshes rebuild this same list.
        /// </summary>
        private void OnHistoryList(object sender, EventArgs e)
        {
            _historyList = true;
            ShowErrorsHistoryList();
        }

        private void OnStatusList(object sender, EventArgs e)
        {
            _historyList = false;
            ShowErrorsStatusMessageList();
        }

        /// <summary>
        /// Re-runs whichever list was chosen last, which also refreshes the status count on the
        /// panel key.
        /// </summary>
        void OnRefreshShowErrorsPage(object sender, EventArgs e)
        {
            if (_historyList)
                OnHistoryList(sender, e);
            else
                OnStatusList(sender, e);
        }

        #endregion
    }

    /// <summary>
    /// Pairs a message item with the number of times it repeats. It is built only by
    /// PackStatusMessages and read back when rows are written.
    /// </summary>
    internal class ShowErrorsItem
    {
        /// <summary>
        /// The default form holds an empty item with a count of 0; the single-argument form implies
        /// a count of 1.
        /// </summary>
        public ShowErrorsItem()
        {
            _item = new MessageOrStatusItem();
            _rptCount = 0;
        }

        public ShowErrorsItem(MessageOrStatusItem itm)
        {
            _item = itm;
            _rptCount = 1;
        }

        public ShowErrorsItem(MessageOrStatusItem itm, int rpt)
        {
            _item = itm;
            _rptCount = rpt;
        }

        public MessageOrStatusItem Item
        {
            get { return _item; }
            set { _item = value; }
        }

        public int RptCount
        {
            get { return _rptCount; }
            set { _rptCount = value; }
        }

        private MessageOrStatusItem _item;
        private int _rptCount;
    }

    /// <summary>
    /// Soft-key panel for the error view. Paging, refresh and clear keys raise ErrorEvents, and the
    /// history/status radio pair sets _histStat, whose changes raise the list-switch events that
    /// ShowErrorsControl handles.
    /// </summary>
    internal class ErrorsPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// Values double as ButtonData on the radio keys and as the values of _histStat.
        /// </summary>
        private enum ErrorListType
        {
            history,
            status
        }

        private IImmediateActionSoftKeyInfo _prevPage;
        private IImmediateActionSoftKeyInfo _nextPage;
        private IRotarySoftKeyInfo _verboseScpi;
        private IOneOfNSelectionSoftKeyInfo _history;
        private IOneOfNSelectionSoftKeyInfo _status;
        private IImmediateActionSoftKeyInfo _refresh;
        private IImmediateActionSoftKeyInfo _clearErrors;
        private IEnumParameter _histStat;

        #region Public Methods and Properties

        /// <summary>
        /// Write-only: shows the count in brackets on the status key, so 12 becomes "[12]". It does
        /// nothing while the key has no SoftKey attached.
        /// </summary>
        public int StatusItemCount
        {
            set
            {
                if (_status.SoftKey != null)
                    ((OneOfNSelectionButton)_status.SoftKey).SupplementalText = "[" + value.ToString() + "]";
            }
        }

        #endregion

        #region Constructors and Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorsPanelInfo"/> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public ErrorsPanelInfo(IDataDictionary data)
            : base(data)
        {
            // Created before Initialize, because Initialize binds it to the history/status radio
            // list.
            _histStat = new EnumParameter<ErrorListType>(true, null);
            Initialize();
            ActiveContext = new EventHandler(OnActiveContext);
        }
        
        #endregion

        #region Private Import Methods

        /// <summary>
        /// Call to initialize the Associated Datadictionary
        /// </summary>
        private void Initialize()
        {
            // Each key is created, configured, wired to its click handler where it has one, and
            // added to the panel.
            Name = typeof(ErrorsPanelInfo).Name;
            Title = SoftpanelResources.ShowErrorsTitle;
            HelpContext = 3487;

            _prevPage = SoftKeyInfoFactory.CreateInstance(_prevPage);
            _prevPage.ButtonStyle = ImmediateActionStyle.OneLabel;
            _prevPage.Enabled = true;
            _prevPage.KeyState = SoftKeyStates.Normal;
            _prevPage.Name = "_prevPage";
            _prevPage.UserEnabled = false;
            _prevPage.Visible = true;
            _prevPage.SetMultilineLabels(SoftpanelResources.PreviousPage);
            _prevPage.ButtonData = false;
            _prevPage.HelpContext = 3629;
            _prevPage.Click += new EventHandler(OnPrevPage);
            Add(_prevPage);

            _nextPage = SoftKeyInfoFactory.CreateInstance(_nextPage);
            _nextPage.ButtonStyle = ImmediateActionStyle.OneLabel;
            _nextPage.Enabled = true;
            _nextPage.KeyState = SoftKeyStates.Normal;
            _nextPage.Name = "_nextPage";
            _nextPage.UserEnabled = false;
            _nextPage.Visible = true;
            _nextPage.SetMultilineLabels(SoftpanelResources.NextPage);
            _nextPage.ButtonData = false;
            _nextPage.HelpContext = 2671;
            _nextPage.Click += new EventHandler(OnNextPage);
            Add(_nextPage);

            _history = SoftKeyInfoFactory.CreateInstance(_history);
            ((IImmediateActionSoftKeyInfo)_history).ButtonStyle = ImmediateActionStyle.OneLabel;
            _history.HelpContext = 2672;
            _history.Enabled = true;
            _history.KeyState = SoftKeyStates.Normal;
            _history.Name = "_history";
            _history.UserEnabled = false;
            _history.Visible = true;
            _history.SetMultilineLabels(SoftpanelResources.History);
            _history.ButtonData = ErrorListType.history;
            Add(_history);

            _status = SoftKeyInfoFactory.CreateInstance(_status);
            ((IImmediateActionSoftKeyInfo)_status).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            _status.HelpContext = 2672;
            _status.Enabled = true;
            _status.KeyState = SoftKeyStates.Normal;
            _status.Name = "_status";
            _status.UserEnabled = false;
            _status.Visible = true;
            _status.SetMultilineLabels(SoftpanelResources.Status);
            _status.ButtonData = ErrorListType.status;
            Add(_status);

            // Groups the history and status keys as a one-of-N choice bound to _histStat, so
            // selecting a key sets that parameter and fires OnHistStat_ValueChanged once
            // connected.
            OneOfNInfoList histRadio = new OneOfNInfoList(new IOneOfNSelectionInfo[] { _history, _status });
            histRadio.BindParameter = _histStat;
            OneOfNInfoListCollection.Add(histRadio); 

            _verboseScpi = SoftKeyInfoFactory.CreateInstance(_verboseScpi);
            _verboseScpi.Name = "_verboseScpi";
            _verboseScpi.ButtonStyle = RotaryStyle.OneLabelBinary;
            _verboseScpi.Enabled = true;
            _verboseScpi.KeyState = SoftKeyStates.Normal;
            _verboseScpi.UserEnabled = false;
            _verboseScpi.Visible = true;
            _verboseScpi.SetMultilineLabels(SoftpanelResources.VerboseScpi);
            _verboseScpi.HelpContext = 2673;
            _verboseScpi.ButtonData = false;
            Add(_verboseScpi);

            // The verbosity key toggles the system's "Error Verbosity" boolean parameter between
            // On and Off.
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            _verboseScpi.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
            _verboseScpi.SelectedBooleanParameter = dataService["Error Verbosity"] as IBooleanParameter;

            _refresh = SoftKeyInfoFactory.CreateInstance(_refresh);
            _refresh.ButtonStyle = ImmediateActionStyle.OneLabel;
            _refresh.Enabled = true;
            _refresh.KeyState = SoftKeyStates.Normal;
            _refresh.Name = "_refresh";
            _refresh.UserEnabled = false;
            _refresh.Visible = true;
            _refresh.SetMultilineLabels(SoftpanelResources.Refresh);
            _refresh.ButtonData = false;
            _refresh.HelpContext = 2674;
            _refresh.Click += new EventHandler(OnRefresh);
            Add(_refresh);

            _clearErrors = SoftKeyInfoFactory.CreateInstance(_clearErrors);
            _clearErrors.ButtonStyle = ImmediateActionStyle.TwoLabels;
            _clearErrors.Enabled = true;
            _clearErrors.KeyState = SoftKeyStates.Normal;
            _clearErrors.Name = "_clearErrors";
            _clearErrors.UserEnabled = false;
            _clearErrors.Visible = true;
            _clearErrors.SetMultilineLabels(SoftpanelResources.ClearErrorQueue);
            _clearErrors.ButtonData = false;
            _clearErrors.HelpContext = 2675;
            _clearErrors.Click += new EventHandler(OnClearErrors);
            Add(_clearErrors);
        }
        #endregion

        /// <summary>
        /// Sets "Select System" to A while the panel is connected and starts listening for
        /// history/status changes. DisconnectEvents reverses both.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            dataService["Select System"].Value = Types.SystemSelections.A;
            _histStat.ValueChanged += OnHistStat_ValueChanged;
        }

        /// <summary>
        /// Stops reacting to _histStat first, then resets "Select System" to None, checking that
        /// the service and its entry exist.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            _histStat.ValueChanged -= OnHistStat_ValueChanged;
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (dataService != null)
            {
                Keysight.SA.Data.IDataObject selectSystem = dataService["Select System"];
                if (selectSystem != null)
                    selectSystem.Value = Types.SystemSelections.None;
            }
        }

        #region Panel Soft Key Handlers

        private void OnPrevPage(object sender, EventArgs e)
        {
            ErrorEvents.RaisePageUp();
        }

        private void OnNextPage(object sender, EventArgs e)
        {
            ErrorEvents.RaisePageDown();
        }

        private void OnRefresh(object sender, EventArgs e)
        {
            ErrorEvents.RaiseRefreshShowErrorsPage();
        }

        private void OnClearErrors(object sender, EventArgs e)
        {
            ErrorEvents.RaiseClearErrors();
        }

        #endregion

        /// <summary>
        /// Translates the radio selection into the matching ErrorEvents call; any other value
        /// raises nothing.
        /// </summary>
        private void OnHistStat_ValueChanged(object sender, EventArgs e)
        {
            switch ((ErrorListType)_histStat.Value)
            {
                case ErrorListType.history:
                    ErrorEvents.RaiseHistoryList();
                    break;
                case ErrorListType.status:
                    ErrorEvents.RaiseStatusList();
                    break;
            }
        }

        /// <summary>
        /// Each time the panel becomes the active context it selects history again, so the control
        /// starts on the history list.
        /// </summary>
        void OnActiveContext(object sender, EventArgs e)
        {
            _histStat.Value = ErrorListType.history;
        }
    }
}
