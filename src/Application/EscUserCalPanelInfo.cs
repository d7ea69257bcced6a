using System;
using System.Collections.Generic;
using System.Resources;
using Agilent.SA.AppCommon;
using Agilent.SA.Types;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application;
using System.Windows.Forms;
using Keysight.Ccl.Api;
using Keysight.Ccl.Api.UI.Scpi;
using Keysight.SA.Data;
using Xsa.Presentation;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.SourceControlWindows;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
    #region Esc Panels - TableEditPanel (Amp Cor) / UserCal Panels

    ///<summary>
    /// Does the same things as AmpCor tables
    /// except for a couple UI layout diffrences.
    /// Inherits from TableEditorPanelInfo 
    /// Has been made into its own class in case further changes are needed in the future.
    ///</summary>
    public class CorrTableEditPanelInfo : TableEditorPanelInfo
    {
        /// <summary>
        ///    for help context  
        /// </summary>  
        public CorrTableEditPanelInfo(IDataDictionary dic, object[] args)
            :
            base(dic, args)
        { 
            // Same help ids as the limit-table editor so both editors share help topics.
            HelpContext = 29983;
            
            m_Navigate.HelpContext = 3545;
            m_SoftkeyOne.HelpContext = 3572;
            m_SoftkeyTwo.HelpContext = 3574; 
            m_InsertPoint.HelpContext = 3576; 

            m_DeletePoint.HelpContext = 3581;
        }
    }
    #endregion


    #region Esc Panels - for Amplitude Correction

    /// <summary>
    /// This inherits the Correction Table Editting Panel, and adds a soft key
    /// to allow the user to scale the X-Axis to the current frequency and it's bounds
    /// </summary>
    public class CorrLimitTableEditPanelInfo : TableEditorPanelInfo
    {
        #region Private Members
        /// <summary>
        /// Softkey for Scaling the X-Axis to the frequency bounds
        /// </summary>
        private IImmediateActionSoftKeyInfo m_scaleXAxis;

        /// <summary>
        /// START freq bounds of the X-Array
        /// pulled from Frequency:Start
        /// </summary>
        protected IFrequencyParameter m_fa;


        /// <summary>
        /// STOP freq bounds of the X-Array
        /// pulled from Frequency:Stop
        /// </summary>
        protected IFrequencyParameter m_fb;

        /// <summary>
        /// Local Reference to the Data Dictionary
        /// </summary>
        private IDataDictionary m_data;
        #endregion

        #region Protected Members
        /// <summary>
        /// The Parameter name for which amplitude correction is currently selected
        /// </summary>
        protected string m_selectedName = "AmpcorSelected";

        /// <summary>
        /// The Parameter name for the selected amplitude correction's X-Axis
        /// </summary>
        protected string m_xArrayName = "AmpcorX";

        #endregion


        #region Constructor & Initializing the Soft Key(s)
        /// <summary>
        /// Constructor for the Correction Table Editting Panel. 
        /// Also initializes the Soft Key for "Scale X Axis"
        /// </summary>
        public CorrLimitTableEditPanelInfo(IDataDictionary dic, object[] args)
            :
            base(dic, args)
        {
            m_data = dic;

            // The page break puts Scale X Axis on a second page, at position 3, after the base
            // editor keys.
            AddPageBreak();

            //Scale X-Axis SoftKey
            m_scaleXAxis = SoftKeyInfoFactory.CreateInstance(m_scaleXAxis);
            m_scaleXAxis.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_scaleXAxis.LabelText1 = "Scale X Axis";
            m_scaleXAxis.HelpContext = 29984;
            m_scaleXAxis.Position = 3;
            m_scaleXAxis.Click += new EventHandler(ScaleXAxis);
            Add(m_scaleXAxis);


            // Help ids are set after the base constructor has created the inherited keys they
            // apply to.
            HelpContext = 29983;
            m_Navigate.HelpContext = 3545;
            m_SoftkeyOne.HelpContext = 3572;
            m_SoftkeyTwo.HelpContext = 3574;
            m_InsertPoint.HelpContext = 3576;
            m_DeletePoint.HelpContext = 3581;
        }
        #endregion

        /// <summary>
        /// scale the XAxis to match the current start/stop freq
        /// must be virtual for microwave override
        /// </summary>
        protected virtual void ScaleXAxis(object sender, EventArgs e)
        {
            // Scaling is delegated to AmpCorUtil using start and stop frequency rather than center
            // and span.
            IIntParameter sel = m_data.SafeGet<IIntParameter>(m_selectedName);
            IListParameterArray xArray = m_data.SafeGet<IListParameterArray>(m_xArrayName);
            IFrequencyParameter fa = m_data.SafeGet<IFrequencyParameter>("Start Frequency UI");
            IFrequencyParameter fb = m_data.SafeGet<IFrequencyParameter>("Stop Frequency UI");
            AmpCorUtil.ScaleXAxis(sel, xArray, fa, fb, null);
        }

    }
    #endregion
    
    #region Esc Panels - Microwave Preselector Corrections
    /// <summary>
    /// This inherits the Microwave Preselector Correction Table Editting Panel, and adds a soft key
    /// to allow the user to scale the X-Axis to the current frequency and it's bounds
    /// </summary>
    public class MPAdapterCorrLimitTableEditPanelInfo : TableEditorPanelInfo
    {
        #region Private Members
        /// <summary>
        /// Softkey for Scaling the X-Axis to the frequency bounds
        /// </summary>
        private IImmediateActionSoftKeyInfo m_scaleXAxis;

        /// <summary>
        /// START freq bounds of the X-Array
        /// pulled from Frequency:Start
        /// </summary>
        protected IFrequencyParameter m_fa;


        /// <summary>
        /// STOP freq bounds of the X-Array
        /// pulled from Frequency:Stop
        /// </summary>
        protected IFrequencyParameter m_fb;

        /// <summary>
        /// Local Reference to the Data Dictionary
        /// </summary>
        private IDataDictionary m_data;
        #endregion

        #region Protected Members
        /// <summary>
        /// The Parameter name for which microwave preselector correction is currently selected
        /// </summary>
        protected string m_selectedName = "MPAdapterAmpcorSelected";

        /// <summary>
        /// The Parameter name for the selected microwave preselector correction's X-Axis
        /// </summary>
        protected string m_xArrayName = "MPAdapterAmpcorX";
        #endregion

        #region Constructor & Initializing the Soft Key(s)
        /// <summary>
        /// Constructor for the Microwave Preselector Correction Table Editting Panel. 
        /// Also initializes the Soft Key for "Scale X Axis"
        /// </summary>
        public MPAdapterCorrLimitTableEditPanelInfo(IDataDictionary dic, object[] args)
            :
            base(dic, args)
        {
            m_data = dic;
        
            AddPageBreak();
        
            //Scale X-Axis SoftKey
            m_scaleXAxis = SoftKeyInfoFactory.CreateInstance(m_scaleXAxis);
            m_scaleXAxis.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_scaleXAxis.LabelText1 = "Scale X Axis";
            m_scaleXAxis.Position = 3;
            m_scaleXAxis.Click += new EventHandler(MPAdapterScaleXAxis);
            Add(m_scaleXAxis);
        }
        #endregion

        /// <summary>
        /// tweak the given frequency bounds to add 12.5% on each side
        /// </summary>
        /// <param name="array"></param>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        protected virtual void MPAdapterAdjustFreq(double[] array, double start, double stop)
        {
            // A zero start-to-stop span leaves the frequencies unchanged.
            if (m_fb.Value - m_fa.Value == 0.0)
                return;

            // The margin is one eighth of the table span on each side; for a table of 1 GHz to 3
            // GHz it is 0.25 GHz, giving 0.75 GHz to 3.25 GHz.
            double hstart = Math.Abs((stop - start) * 0.125);
            double lstart = start - hstart;
            double ustop = stop + hstart;

            // Both new limits are checked before either is written, so an out-of-range result
            // changes nothing and posts an error instead.
            if (lstart < m_fa.MinValue || lstart > m_fa.MaxValue ||
                ustop < m_fb.MinValue || ustop > m_fb.MaxValue)
            {
                IMessageService msgService = (IMessageService)
                InstrumentServiceProvider.GetService(typeof(IMessageService));
                msgService.PostErrorMsg(
                   ScpiStatusNumber.SH_ERR_SCAN_RANGE_ERROR,
                   "Start or Stop Freq out of range for current input settings");
                return;
            }

            // Start is written before stop.
            m_fa.Value = lstart;
            m_fb.Value = ustop;
        }
        /// <summary>
        /// scale the XAxis to match the current start/stop freq
        /// must be virtual for microwave override
        /// </summary>
        protected virtual void MPAdapterScaleXAxis(object sender, EventArgs e)
        {
            IIntParameter sel = m_data.SafeGet<IIntParameter>(m_selectedName);

            // The selected-table parameter is one-based, so it is decremented to index the array.
            int index = sel.Value;
            index--;

            IListParameterArray xArrayUi = m_data[m_xArrayName] as IListParameterArray;
            double[] xArray = (double[])(xArrayUi[index].Value.ToArray());

            double start;
            double stop;

            // An empty table gives no range to scale to.
            if (xArray.Length == 0)
                return;

            start = xArray[0];
            stop = xArray[xArray.Length - 1];

            // The first and last points are taken as the range, so tables that do not rise from
            // first to last are ignored.
            if (stop - start <= 0.0)
                return;

            // Fields are loaded here rather than in the constructor because MPAdapterAdjustFreq
            // reads them.
            m_fa = m_data["Start Frequency UI"] as IFrequencyParameter;
            m_fb = m_data["Stop Frequency UI"] as IFrequencyParameter;

            MPAdapterAdjustFreq(xArray, start, stop);
        }

    }
    #endregion


    #region Esc Panels - CVO/Apps Params
    /// <summary>
    /// This inherits the CVO/Apps Correction Table Editting Panel, and adds a soft key
    /// to allow the user to scale the X-Axis to the current frequency and it's bounds
    /// </summary>
    public class CvoAppsCorrLimitTableEditPanelInfo : TableEditPanelInfo
    {
        #region Private Members
        /// <summary>
        /// Softkey for Scaling the X-Axis to the frequency bounds
        /// </summary>
        private IImmediateActionSoftKeyInfo m_scaleXAxis;

        /// <summary>
        /// START freq bounds of the X-Array
        /// pulled from Frequency:Start
        /// </summary>
        protected IFrequencyParameter m_fa;


        /// <summary>
        /// STOP freq bounds of the X-Array
        /// pulled from Frequency:Stop
        /// </summary>
        protected IFrequencyParameter m_fb;

        /// <summary>
        /// Local Reference to the Data Dictionary
        /// </summary>
        private IDataDictionary m_data;

        /// <summary>
        /// Soft key state of x-array SK on the parent panel
        /// </summary>
        protected KeyState m_xScaleAxisKeyState;
        #endregion

        #region Protected Members
        /// <summary>
        /// The Parameter name for which CVO/Apps correction is currently selected
        /// </summary>
        protected string m_selectedName = "AmpcorSelected";

        /// <summary>
        /// The Parameter name for the selected CVO/Apps correction's X-Axis
        /// </summary>
        protected string m_xArrayName = "AmpcorX";

        #endregion

        #region Constructor & Initializing the Soft Key(s)
        /// <summary>
        /// Constructor for the CVO/Apps Correction Table Editting Panel. 
        /// Also initializes the Soft Key for "Scale X Axis"
        /// The last argument in the arg list contains the soft key state of the x-array on the 
        /// parent panel
        /// </summary>
        public CvoAppsCorrLimitTableEditPanelInfo(IDataDictionary dic, object[] args)
            :
            base(dic, args)
        {
            // The parent passes its X-array key state as the sixth argument; when absent the field
            // keeps its default and the key stays enabled.
            if ((args.Length >= 6) && (args[5] != null))
            {
                m_xScaleAxisKeyState = (KeyState)args[5];
            }

            m_data = dic;

            AddPageBreak();

            //Scale X-Axis SoftKey
            m_scaleXAxis = SoftKeyInfoFactory.CreateInstance(m_scaleXAxis);
            m_scaleXAxis.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_scaleXAxis.LabelText1 = "Scale X Axis";
            m_scaleXAxis.Position = 3;
            m_scaleXAxis.Click += new EventHandler(ScaleXAxis);
            Add(m_scaleXAxis);
            // The key mirrors the parent's X-array key, disabled only when that key was DISABLED.
            if (m_xScaleAxisKeyState == KeyState.DISABLED)
            {
                m_scaleXAxis.Enabled = false;
            }
            else
            {
                m_scaleXAxis.Enabled = true;
            }

            HelpContext = 29983;
            m_Navigate.HelpContext = 3545;
            m_SoftkeyOne.HelpContext = 3572;
            m_SoftkeyTwo.HelpContext = 3574;
            m_InsertPoint.HelpContext = 3576;
            m_DeletePoint.HelpContext = 3581;
            m_scaleXAxis.HelpContext = 29984;
        }
        #endregion

        /// <summary>
        /// tweak the given frequency to match the span
        /// must be virtual for microwave override
        /// </summary>
        /// <param name="array"></param>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        protected virtual void AdjustFreq(double[] array, double start, double stop)
        {
            // A zero span leaves center and span unchanged.
            if (m_fb.Value == 0.0)
                return;

            // The span gains one eighth of the table range on each side; for 1 GHz to 3 GHz the
            // center becomes 2 GHz and the span 2.5 GHz.
            double hdiff = Math.Abs((stop - start) * 0.125);

            m_fa.Value = (start + stop) / 2.0;
            m_fb.Value = stop - start + (2.0 * hdiff);
        }

        /// <summary>
        /// scale the XAxis to match the current start/stop freq
        /// </summary>
        protected virtual void ScaleXAxis(object sender, EventArgs e)
        {
            IIntParameter sel = m_data.SafeGet<IIntParameter>(m_selectedName);

            // The selected-table parameter is one-based, so it is decremented to index the array.
            int index = sel.Value;
            index--;

            IListParameterArray xArrayUi = m_data[m_xArrayName] as IListParameterArray;
            double[] xArray = (double[])(xArrayUi[index].Value.ToArray());

            double start;
            double stop;

            if (xArray.Length == 0)
                return;

            start = xArray[0];
            stop = xArray[xArray.Length - 1];

            if (stop - start <= 0.0)
                return;

            // This editor drives center and span, so m_fa and m_fb hold center and span here, not
            // start and stop.
            m_fa = m_data["Center Frequency"] as IFrequencyParameter;
            m_fb = m_data["Span"] as IFrequencyParameter;

            AdjustFreq(xArray, start, stop);
        }

    }

    #endregion

}
