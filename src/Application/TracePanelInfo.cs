using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using Agilent.SA.Application ;
using Agilent.SA.AppCommon   ;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Instrument.ObservableParameters;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utilities.Logging;
using Agilent.SA.Types;
using Agilent.SA.Serialize;

namespace Agilent.SA.Application
{
    #region TracePanelInfo - Base class for to/from trace calls

    /// <summary>
    /// Base class for traces back and forth
    /// </summary>
    public abstract class TracePanelInfo : SoftPanelInfo
    {
        #region protected fields
        /// <summary>
        /// Button 1 up to 6 are data keys, other buttons are decided by inheritance
        /// </summary>
        protected IOneOfNSelectionSoftKeyInfo m_button1, m_button2, m_button3, m_button4,
            m_button5, m_button6, m_button7;

        /// <summary>
        /// List of one buttons available
        /// </summary>
        protected OneOfNInfoList m_oneOfNList;
        /// <summary>
        /// The trace number parameter. It may be null when the data-only constructor is used, in
        /// which case the click and highlight code skip the parameter.
        /// </summary>
        protected Keysight.SA.Data.IIntParameter _param;
        #endregion

        #region constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="data">data dictionary</param>
		public TracePanelInfo(IDataDictionary data) : base(data)
		{}

        /// <summary>
        /// provide trace param to bind to
        /// </summary>
        public TracePanelInfo(IDataDictionary data, Keysight.SA.Data.IIntParameter param) : base(data, new object[] { data, param })
        {
            _param = param;
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Get a softkey control with the right attributes
        /// </summary>
        protected virtual IOneOfNSelectionSoftKeyInfo GetTraceKey(IOneOfNSelectionSoftKeyInfo key, int num, int helpId)
        {
            // Each key carries its trace number in ButtonData, and the click handler and
            // UpdateButtonState read it back from there.
            key = SoftKeyInfoFactory.CreateInstance(key);
            key.Name = "_traceKey" + num.ToString();
            key.ButtonStyle = ImmediateActionStyle.OneLabel;
            key.LabelText1 = string.Format(SoftpanelResources.TraceFormat, num);
            key.ButtonData = num;
            key.HelpContext = helpId;
            key.Click = new EventHandler((sender, e) => OnClickKey(sender, e));
            return key;
        }

        /// <summary>
        /// OnClick handler for all the related trace keys
        /// </summary>
        protected void OnClickKey(object sender, EventArgs e)
        {
            // This assumes the sender is a OneOfNSelectionButton whose ButtonData converts to an
            // int, for example 1–6 or 7 for All.
            OneOfNSelectionButton one = sender as OneOfNSelectionButton;
            if (_param != null)
                _param.Value = Convert.ToInt32( one.ButtonData);
            Previous();
        }

        /// <summary>
        /// Update highlight state for buttons
        /// </summary>
        public void UpdateButtonState()
        {
            if (_param == null)
                return;

            // Every key is reset to Normal first, so only the key matching the parameter ends up
            // Selected. This assumes each key's ButtonData is a boxed int.
            for(int i = 0; i < m_oneOfNList.Count; i++)
            {
                var b =  m_oneOfNList[i] as ISoftKeyInfo;
                b.KeyState = SoftKeyStates.Normal;
                int num = (int)b.ButtonData;
                if (num == _param.Value)
                {
                    b.KeyState = SoftKeyStates.Selected;
                    b.SelectedKeyState = true;
                }
            }
        }
        #endregion

    }

    #endregion

    #region ToTracePanelInfo - deals with trace io between data and the various traces available

    /// <summary>
    /// To Trace panel - Save current trace to the given trace id
    /// No explicit trace 7 - internal use only
    /// </summary>
    public class ToTracePanelInfo : TracePanelInfo
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ToTracePanelInfo(IDataDictionary data, Keysight.SA.Data.IIntParameter selTrace) : base(data, selTrace)
        {
            AddKeys();
            // Highlights are refreshed each time the panel becomes active, because the parameter
            // may have changed elsewhere.
            ActiveContext = new EventHandler((sender, e) => UpdateButtonState());
        }

        #endregion
       #region private methods

        /// <summary>
        /// Add Keys
        /// </summary>
        private void AddKeys()
        {
            this.Title = SoftpanelResources.ToTraceTitle;
            this.Name = "_toTrace";
            this.HelpContext = 3492;

            m_button1 = this.GetTraceKey(m_button1, 1, 3492);
            this.Add(m_button1);

            m_button2 = this.GetTraceKey(m_button2, 2, 3492 );
            this.Add(m_button2);

            m_button3 = this.GetTraceKey(m_button3, 3, 3492 );
            this.Add(m_button3);

            m_button4 = this.GetTraceKey(m_button4, 4, 3492);
            this.Add(m_button4);

            m_button5 = this.GetTraceKey(m_button5, 5, 3492 );
            this.Add(m_button5);

            m_button6 = this.GetTraceKey(m_button6, 6, 3492 );
            this.Add(m_button6);

            this.m_oneOfNList = new OneOfNInfoList(m_button1, m_button2, m_button3,
                m_button4, m_button5, m_button6);

            // Without a supplied parameter the list binds to the system "TraceRecall" enum
            // parameter instead.
            if (_param != null)
                m_oneOfNList.BindParameter = _param;
            else
            {
                var sd = InstrumentServiceProvider.GetService<ISystemDataService>();
                var param = sd["TraceRecall"] as Keysight.SA.Data.IEnumParameter;
                m_oneOfNList.BindParameter = param;
            }

            this.OneOfNInfoListCollection.Add(m_oneOfNList);
        }

        #endregion
    }

    #endregion //ToTracePanelInfo

    #region FromTracePanelInfo - deals with trace io between data and the various traces available

    /// <summary>
    /// From Trace panel - saves the given trace to data
    /// Note trace 7 is an extra trace available which allows recalling all traces, but
    /// in this case no textual replacements are done, and the trace number parameter
    /// contains the value 7 rather than a real trace (i.e. for saving).
    /// </summary>
    public class FromTracePanelInfo : TracePanelInfo
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FromTracePanelInfo(IDataDictionary data, Keysight.SA.Data.IIntParameter param) : base(data, param)
        {
            AddKeys();
            ActiveContext = new EventHandler((sender, e) => UpdateButtonState());
        }
        
        #endregion

        #region private methods

        /// <summary>
        /// Add Keys
        /// </summary>
        private void AddKeys()
        {
            this.Title = SoftpanelResources.FromTraceTitle;
            this.Name = "_fromTrace";
            this.HelpContext = 3505;
            m_button1 = this.GetTraceKey(m_button1, 1,3505); 
            this.Add(m_button1);
            m_button2 = this.GetTraceKey(m_button2, 2,3505); 
            this.Add(m_button2);
            m_button3 = this.GetTraceKey(m_button3, 3,3505); 
            this.Add(m_button3);
            m_button4 = this.GetTraceKey(m_button4, 4,3505); 
            this.Add(m_button4);
            m_button5 = this.GetTraceKey(m_button5, 5, 3505); 
            this.Add(m_button5);
            m_button6 = this.GetTraceKey(m_button6, 6, 3505);
            this.Add(m_button6);
            // The "All" key uses value 7 rather than a trace number, so the parameter may hold 7.
            m_button7 = SoftKeyInfoFactory.CreateInstance(m_button7);
            m_button7.Name = "m_button7";
            m_button7.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_button7.ButtonData = 7;
            m_button7.LabelText1 = SoftpanelResources.All;
            m_button7.HelpContext = 3505;
            m_button7.Click = new EventHandler((sender, e) => OnClickKey(sender, e));
            this.Add(m_button7);

            this.m_oneOfNList = new OneOfNInfoList(m_button1, m_button2, m_button3,
                m_button4, m_button5, m_button6, m_button7);
            this.m_oneOfNList.BindParameter = _param;
            this.OneOfNInfoListCollection.Add(m_oneOfNList);
        }
        #endregion //private methods
    }
     #endregion
}
