/*
 * Draws a one-row instrument status bar as a fixed grid of 82-pixel cells, showing input port,
 * impedance and coupling, corrections, USB preamp, frequency reference, internal source or
 * tracking state, auto-align state, the remote and LAN indicators, and a clock. BindData, run from
 * OnCreateControl, looks up parameters from the instrument data services and subscribes to their
 * AfterValueChanged events. Each handler reads the new value and posts an update onto the UI
 * thread through ControlsHelper.SafeBeginInvoke. The update rebuilds a cached display string and
 * then repaints or draws that cell directly. A one-second timer refreshes the clock, and also
 * redraws the indicator cell when a LAN or GPIB change has set the shared _updateIndicators flag
 * under lck.
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.Ccl.Api.Lxi;
using Keysight.SA.Data;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Agilent.SA.Api;
using Keysight.Ccl.Api.Lxi.Core;
using Agilent.SA.SystemInternal;

namespace Agilent.SA.Application.Controls
{
	public class SystemDataBar : UserControl
	{
		#region enum type
		/// <summary>
		/// Chooses the background that BarState applies: Normal uses the system default back color,
		/// Outline uses white.
		/// </summary>
		public enum SystemDataBarState
		{
			Normal = 0,
			Outline = 1,
		}
		#endregion

		/// <summary>
		/// Lock object guarding _updateIndicators. OnLanStatusUpdate and UpdateGpibStatus set the
		/// flag, and OnTimerTick reads and clears it.
		/// </summary>
		object                      lck                                = new object();
		/// <summary>
		/// When true, the next clock tick redraws the indicator cell and then clears the flag. LAN
		/// and GPIB changes therefore show up within about one second rather than immediately.
		/// </summary>
		bool                        _updateIndicators                  = false;

		#region Member Fields
		private IContainer          components;

		private Timer	            m_timer;
		private Font                m_textFont;
		private SystemDataBarState _barState;

		/// <summary>
		/// Twelve-hour clock text with AM/PM and a leading space. It is seeded here and rebuilt on
		/// every OnTimerTick.
		/// </summary>
		private string              _date                              = DateTime.Now.ToString(" hh:mm:ss tt MMM dd, yyyy");
		private Image               _lxiBlack, _lxiGreen, _lxiRed;
		private string              _corrections                       = string.Empty;
		private string              _usbPreamp                         = string.Empty;
		private string              _intSrcStatus                      = string.Empty;
		/// <summary>
		/// Starts at SOURCE_OFF, so the tracking cell has text before ShowTrackingState first runs.
		/// </summary>
		private string              _trackingState                     = SOURCE_OFF;
		private Image               _warningImage;

		private const string        IMPEDANCE_50OHM                    = "50 Ω";
		private const string        IMPEDANCE_50OHM_NO_SPACE           = "50Ω";
		private const string        IMPEDANCE_75OHM                    = "75 Ω";
		private const string        IMPEDANCE_1MOHM_NO_SPACE           = "1MΩ";
		/// <summary>
		/// Padded and unpadded variants are chosen by PortImpedanceText and ImpedanceText. Trailing
		/// spaces count when measured, because the constructor sets MeasureTrailingSpaces on _sf.
		/// </summary>
		private const string        SIG_ID_NO_BIAS                     = "  SIG ID  ";
		private const string        SIG_ID_BIAS                        = "SIG ID";
		private const string        MIX_BIAS_POS                       = "    +I";
		private const string        MIX_BIAS_NEG                       = "    -I";
		private const string        CORREC                             = "CORREC";
		private const string        USB_PREAMP                         = "USB PREAMP";
		/// <summary>
		/// Labels for the internal source cell, chosen by ShowIntSrcStatus. Their spacing is kept
		/// when measured because of MeasureTrailingSpaces on _sf.
		/// </summary>
		private const string        INTSRC_RFON                        = "RF ON       ";
		private const string        INTSRC_RFOFF                       = "RF OFF      ";
		private const string        INTSRC_RFON_MPA                    = "RF ON   MPA ";
		private const string        INTSRC_RFON_MPA_GPS                = "RF ON  MPA-G";
		private const string        INTSRC_RFOFF_MPA                   = "RF OFF  MPA";
		private const string        INTSRC_RFOFF_MPA_GPS               = "RF OFF MPA-G";
		private const string        INTSRC_SEQ                         = " SEQ        ";
		private const string        INTSRC_SEQ_MPA                     = "SEQ   MPA   ";
		private const string        INTSRC_SEQ_MPA_GPS                 = "SEQ   MPA-G ";
		private const string        EXT_MIX                            = "EXT MIXER   ";
		private const string        RFON                               = "RF ON  TRK";
		private const string        RFOFF                              = "RF OFF  TRK";
		private const string        SOURCE_OFF                         = "SOURCE OFF";

		/// <summary>
		/// Cell indexes multiplied by CELL_SIZE (82) give each cell's left edge. For example,
		/// REF_CELL 5 starts at x = 410 and ALIGNAUTO_CELL 7 at x = 574. Index 0 is occupied by the
		/// indicators, which DrawIndicators fills up to INDICATORS_CELL_SIZE.
		/// </summary>
		private const int           INPUT_CELL                         = 1;
		private const int           IMPEDANCE_CELL                     = 2;
		private const int           CORRECTIONS_CELL                   = 3;
		private const int           USBPREAMP_CELL                     = 4;
		private const int           REF_CELL                           = 5;
		private const int           INTSRC_STATUS_CELL                 = 6;
		private const int           ALIGNAUTO_CELL                     = 7;
		/// <summary>
		/// Number of vertical separators DrawOutline draws: one at each multiple of CELL_SIZE, from
		/// 0 through 7 × 82 = 574.
		/// </summary>
		private const int           CELL_NUM                           = 8;
		private const int           INDICATORS_CELL_SIZE               = 76;
		/// <summary>
		/// Left offset of the first GPIB letter in the indicator cell, which leaves room for the
		/// 16-pixel LAN icon drawn at x = 1.
		/// </summary>
		private const int           GAP_ICONS                          = 20;

		private Color               TXT_COLOR                          = Color.FromArgb(92, 92, 92);
		/// <summary>
		/// Width reserved at the right edge for the clock. On an 856-pixel-wide bar the date starts
		/// at x = 856 − 154 = 702.
		/// </summary>
		private float               DATETIME_SIZE                      = 154f;
		/// <summary>
		/// Backing value for the Height property. Nothing in the class assigns it, so every
		/// this.Height in the drawing code evaluates to 17.
		/// </summary>
		private int                 _height                            = 17;
		/// <summary>
		/// Shared StringFormat whose Alignment each Draw method sets just before calling
		/// DrawTextImage. Drawing is sequential on the UI thread, so a later caller's setting does
		/// not leak into an earlier call.
		/// </summary>
		private StringFormat        _sf;


		string                      _inputCoupling                     = string.Empty;
		string                      _signalInput                       = string.Empty;
		string                      _freqRef                           = string.Empty;
		string                      _impedence                         = string.Empty;
		string                      _portImpedance                     = string.Empty;
		string                      _align                             = string.Empty;
		Themes                      _displayTheme;
		/// <summary>
		/// Set by InvalidateAlign or AutoAlignText. When true, DrawAlignAuto adds the warning icon
		/// beside the align text.
		/// </summary>
		bool                        _showAlignWarning                  = false;
		/// <summary>
		/// Set only through ShowAcDcWarningIcon, which forces it false for the baseband and
		/// external mixer inputs.
		/// </summary>
		bool                        _showAcDcWarning                   = false;
		/// <summary>
		/// Starts true until RefOscText runs, so the reference cell shows the warning icon until
		/// the oscillator value is first read.
		/// </summary>
		bool                        _showRefWarning                    = true;




		/// <summary>
		/// GPIB service captured in OnCreateControl. Its four flags are copied into the fields
		/// below and refreshed through UpdateGpibStatus.
		/// </summary>
		IGpibService                _gpibService;
		bool                        _inRemote                          = false;
		bool                        _keyLock                           = false;
		bool                        _listener                          = false;
		bool                        _talker                            = false;
		bool                        _srq                               = false;

		Keysight.SA.Data.IEnumParameter m_inputPort = null;
		Keysight.SA.Data.IEnumParameter m_rfSignalInput = null;
		Keysight.SA.Data.IEnumParameter m_rfInputPort = null;
		protected Keysight.SA.Data.IEnumParameter   m_bbiqInput                    = null;
		Keysight.SA.Data.IEnumParameter m_inputCoupling;
		Keysight.SA.Data.IBooleanParameter m_showAcDcWarning;
		Keysight.SA.Data.IEnumParameter m_autoAlignParam;
		Keysight.SA.Data.IEnumParameter m_autoAlignMode;
		Keysight.SA.Data.IEnumParameter m_freqRefUI;
		Keysight.SA.Data.IEnumParameter m_freqSource;
		Keysight.SA.Data.IEnumParameter m_freqRef;
		Keysight.SA.Data.IEnumParameter m_impedance;
		Keysight.SA.Data.IImpedanceParameter m_bbiqRefImpedance;
		Keysight.SA.Data.IEnumParameter m_bbiqInputImpedanceI;
		Keysight.SA.Data.IEnumParameter m_bbiqInputImpedanceQ;
		Keysight.SA.Data.IEnumParameter _themesParam;
		Keysight.SA.Data.IBooleanParameter _keyboardLockParam;
		Keysight.SA.Data.IBooleanParameter m_allCorrections;
		Keysight.SA.Data.IBooleanParameterArray m_corrStates;
		IBooleanParameter m_intSrcRfState;
		IBooleanParameter m_intSrcSeqState;
		IBooleanParameter m_useMpaOut;
		IBooleanParameter m_useMpaGpsOut;
		/// <summary>
		/// Read from the platform database in BindData. It decides whether OnPaint draws cell 6
		/// with the internal source status or with the tracking state.
		/// </summary>
		bool m_intSrcAvailable;
		IBooleanParameter m_showTrkOnBar;
		IBooleanParameter m_showRfOnBar;
		IDoubleParameter                   m_extMixingBias                 = null;
		IBooleanParameter m_extMixingBiasState;
		IBooleanParameter m_SigIDState;
		IBooleanParameter                  m_SigIDSupported                = null;
		Keysight.SA.Data.IBooleanParameter m_rfPreselState                 = null;
		Keysight.SA.Data.IBooleanParameter m_UsbPreampConnected;
		Keysight.SA.Data.IStringParameter  _localeParameter;
		/// <summary>
		/// Read last in BindData from the platform database. When false, AutoAlignText blanks the
		/// align cell.
		/// </summary>
		bool                               m_autoAlignAvailable;
		#endregion


		/// <summary>
		/// Enables user painting with double buffering so the cells can be drawn piecewise without
		/// flicker. The clock timer is left disabled until StartUpdate, TimerEnabled or
		/// OnVisibleChanged starts it.
		/// </summary>
		public SystemDataBar() 
		{
			InitializeComponent();
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			m_textFont = new Font("Tahoma", 9);
            m_timer.Enabled = false;
            LoadImages();

            _identifyState = LanIdentifyState.Off;
			// Copies the generic typographic format into an instance the control owns and disposes
			// in Dispose. MeasureTrailingSpaces is then added so padded labels measure at their
			// full width.
			using (StringFormat sf = StringFormat.GenericTypographic)
			{
				_sf = new StringFormat(sf);
			}
			this._sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
		}
		
		/// <summary>
		/// Resolves every status parameter by name from ISystemDataService and subscribes the
		/// matching handler. Many lookups use as and are skipped when null, but several later
		/// handlers dereference fields without a null check. After subscribing, it calls selected
		/// handlers once so the cached strings hold current values before the first paint. If the
		/// service is absent, nothing is bound and all cells keep their initial empty text.
		/// </summary>
		private void BindData()
		{
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (dataService != null)
			{
				m_inputPort     = dataService["Input Port"] as IEnumParameter;
				m_rfSignalInput = (IEnumParameter)dataService["RF Signal Input"];
				m_rfInputPort   = (IEnumParameter)dataService["RF Input Port"];
				m_bbiqInput             = dataService["BBIQ SignalInput"] as IEnumParameter;
				m_rfPreselState = dataService["EMIPreselectorState"] as IBooleanParameter;

				// Only m_inputPort and m_bbiqInput are checked. The RF signal input and RF input
				// port parameters are assumed to exist whenever the input port does.
				if (m_inputPort != null)   
				{
					// All four input-selection parameters share one handler, because the input
					// label depends on their combined values.
					m_inputPort.AfterValueChanged     += OnInputPortChanged;
					m_rfSignalInput.AfterValueChanged += OnInputPortChanged;
					m_rfInputPort.AfterValueChanged   += OnInputPortChanged;
					if (m_bbiqInput != null)
						m_bbiqInput.AfterValueChanged   += OnInputPortChanged;
				}
				if (m_inputPort != null && m_rfPreselState != null)
				{
					// The preselector state only matters while an input port exists, since
					// OnInputPortChanged appends " PRESEL" to the RF labels.
					m_rfPreselState.AfterValueChanged += OnInputPortChanged;
				}

				m_inputCoupling = dataService["Input Coupling"] as IEnumParameter;
				if (m_inputCoupling != null)
				{
					m_inputCoupling.AfterValueChanged += OnCouplingChanged;
					// Seeds the raw coupling value as text. InputCouplingText later replaces it
					// with the formatted AC, DC or bias label.
					_inputCoupling = m_inputCoupling.Value.ToString();
				}

				m_showAcDcWarning = dataService["Show AC DC Warning"] as IBooleanParameter;
				if (m_showAcDcWarning != null)
				{
					m_showAcDcWarning.AfterValueChanged += OnShowAcDcWarningChanged;
				}


				m_freqSource    = dataService["Reference Oscillator"] as IEnumParameter;
                m_freqRefUI     = dataService["ReferenceOscillatorUI"] as IEnumParameter;
				if (m_freqRefUI != null)
				{
					// Formats the reference text immediately on the current thread instead of
					// waiting for a change event.
					RefOscText((ReferenceOscillatorUI)m_freqRefUI.Value);
					m_freqRefUI.AfterValueChanged += OnRefOscChanged;
				}
				m_freqRef       = dataService["RefOscillatorPhysics"] as IEnumParameter;
				
				m_autoAlignMode           = dataService["Auto Align Mode"] as IEnumParameter;
				if (m_autoAlignMode != null)
				{
					// Mode and type share one handler because AutoAlignText combines them, for
					// example "ALIGN AUTO" plus "/NO RF".
					m_autoAlignMode.AfterValueChanged += OnAutoAlignParamValueChanged;
				}
				m_autoAlignParam = dataService["Auto Align Type"] as IEnumParameter;
				if (m_autoAlignParam != null)
				{
					m_autoAlignParam.AfterValueChanged += OnAutoAlignParamValueChanged;
					var atype = (AutoAlignType)m_autoAlignParam.Value;
					AutoAlignText(atype);
				}

				m_impedance = dataService["InputZCorrection"] as IEnumParameter;
				if (m_impedance != null)
				{
					// The RF impedance and the baseband reference impedance both feed
					// ImpedanceText, which picks one source based on InputPort.
					m_impedance.AfterValueChanged += OnImpedanceChanged;
				}
				m_bbiqRefImpedance = dataService["BBIQ RefImpedance"] as IImpedanceParameter;
				if (m_bbiqRefImpedance != null)
				{
					m_bbiqRefImpedance.AfterValueChanged += OnImpedanceChanged;
				}

				m_bbiqInputImpedanceI = dataService["BBIQ InputImpedance I"] as IEnumParameter;
				if (m_bbiqInputImpedanceI != null)
				{
					m_bbiqInputImpedanceI.AfterValueChanged += OnPortImpedanceChanged;
				}

				m_bbiqInputImpedanceQ = dataService["BBIQ InputImpedance Q"] as IEnumParameter;
				if (m_bbiqInputImpedanceQ != null)
				{
					m_bbiqInputImpedanceQ.AfterValueChanged += OnPortImpedanceChanged;
				}

				// Bias value, bias state, signal-ID state and signal-ID support all route to one
				// handler. Together they decide the text of the impedance cell when the external
				// mixer is selected.
				m_extMixingBias = dataService.DataDictionary["ExtMixBias"] as IDoubleParameter;
				if (m_extMixingBias != null)
				{
					m_extMixingBias.AfterValueChanged += OnExtMixingBias_AfterValueChanged;
				}

				m_extMixingBiasState = dataService.DataDictionary["ExtMixBiasState"] as IBooleanParameter;
				if (m_extMixingBiasState != null)
				{
					m_extMixingBiasState.AfterValueChanged += OnExtMixingBias_AfterValueChanged;
				}

				m_SigIDState = dataService.DataDictionary["SigID"] as IBooleanParameter;
				if (m_SigIDState != null)
				{
					m_SigIDState.AfterValueChanged += OnExtMixingBias_AfterValueChanged;
				}

				m_SigIDSupported = dataService.DataDictionary["SidIDSupported"] as IBooleanParameter;
				if (m_SigIDSupported != null)
				{
					m_SigIDSupported.AfterValueChanged += OnExtMixingBias_AfterValueChanged;
				}

				// Initial fill of the impedance and port-impedance text. These calls post work, so
				// the strings are set only once the UI thread runs the queued updates.
				OnImpedanceChanged(m_impedance, EventArgs.Empty);
				OnPortImpedanceChanged(m_bbiqInputImpedanceQ, EventArgs.Empty);
				if (m_inputPort != null)
					OnInputPortChanged(this, EventArgs.Empty);


				m_allCorrections = dataService["AmpcorApplyCorrections"] as IBooleanParameter;
				if (m_allCorrections != null)
				{
					m_allCorrections.AfterValueChanged += OnCorrectionChanged;
				}
				IDataDictionary dictionary = dataService.DataDictionary;
				m_corrStates = dictionary.SafeGet<IBooleanParameterArray>("AmpcorState");
				if (m_corrStates != null)
				{
					// Subscribes to every element of the per-correction state array, so turning
					// any single correction on or off re-evaluates the CORREC label.
					for (int i = 0; i < m_corrStates.Size; i++)
					{
						m_corrStates[i].AfterValueChanged += OnCorrectionChanged;
					}
				}

				Hashtable platformDB = dataService.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
				// Both platform flags are unboxed directly from the hashtable, so a missing key
				// would throw here.
				m_intSrcAvailable = (bool)platformDB["SignalSourceAvailable"];
				if(m_intSrcAvailable)
				{
					IInternalSourceCtrlDataService intSrcDataService = InstrumentServiceProvider.GetService<IInternalSourceCtrlDataService>();
					if (intSrcDataService != null)
					{
						m_intSrcRfState = intSrcDataService.DataDictionary["RFOutputState"] as IBooleanParameter;
						if (m_intSrcRfState != null)
						{
							m_intSrcRfState.AfterValueChanged += OnIntSrcStatusChanged;
						}

						m_intSrcSeqState = intSrcDataService.DataDictionary["ListSeqState"] as IBooleanParameter;
						if (m_intSrcSeqState != null)
						{
							m_intSrcSeqState.AfterValueChanged += OnIntSrcStatusChanged;
						}

						var systemApplicationDataService = InstrumentServiceProvider.GetService<ISystemApplication>();
						if (systemApplicationDataService != null)
						{
							// The multiport adapter parameters come from the system application
							// service, not the source service. They only affect the source label,
							// so they are hooked to OnIntSrcStatusChanged.
							m_useMpaOut = (IBooleanParameter)systemApplicationDataService.DataDictionary["Multiport Adapter Used"];
							if (m_useMpaOut != null)
							{
								m_useMpaOut.AfterValueChanged += OnIntSrcStatusChanged;
							}

							m_useMpaGpsOut = (IBooleanParameter)systemApplicationDataService.DataDictionary["Multiport Adapter GPS Out"];
							if (m_useMpaGpsOut != null)
							{
								m_useMpaGpsOut.AfterValueChanged += OnIntSrcStatusChanged;
							}
						}
						// Computes the initial source text. It reads all four source parameters
						// without null checks.
						ShowIntSrcStatus();
					}
				}

				// Tracking labels are bound only when a tracking-generator or related license is
				// present, which is the same condition OnPaint uses to draw them.
				if (EscUtils.SteppedTgLicensed || EscUtils.SweptTgLicensed || EscUtils.EscLicensed)
				{
					m_showTrkOnBar = dataService.DataDictionary["SourceShowTrackOnBar"] as IBooleanParameter;
					m_showRfOnBar = dataService.DataDictionary["SourceShowRfOnBar"] as IBooleanParameter;
					if (m_showTrkOnBar != null)
					{
						m_showTrkOnBar.AfterValueChanged += OnTrackingStateChanged;
					}

					if (m_showRfOnBar != null)
					{
						m_showRfOnBar.AfterValueChanged += OnTrackingStateChanged;
					}
				}

				m_UsbPreampConnected = dataService.DataDictionary["External Usb Preamp Connected"] as IBooleanParameter;
				if (m_UsbPreampConnected != null)
				{
					m_UsbPreampConnected.AfterValueChanged += OnUsbPreampConnectedChanged;
				}
				if (m_UsbPreampConnected != null)
					OnUsbPreampConnectedChanged(null, null);

				_localeParameter = dataService.DataDictionary["Locale"] as IStringParameter;
				if (_localeParameter != null)
				{
					// A locale change re-runs most text builders through UpdateAllFieldsForLocale,
					// because several labels come from localized enum names.
					_localeParameter.AfterValueChanged += OnLocaleChanged;
				}

				// Read last and never updated, so the align text is rebuilt here once the
				// platform value is known.
				this.m_autoAlignAvailable = (bool)platformDB["TimeTempAutoAlignAvailable"];
				if (m_autoAlignParam != null)
				{
					AutoAlignText((AutoAlignType)m_autoAlignParam.Value);
				}
			}
		}
		
		/// <summary>
		/// Loads the warning icon and three LAN status icons from embedded resources, skipped in
		/// design mode. LXI-compliant systems get the LXI icon set and others the plain LAN set.
		/// The fields keep the same names either way, so DrawIndicators does not need to know which
		/// set was loaded.
		/// </summary>
		private void LoadImages()
		{
			if (this.DesignMode == false)
			{
				Assembly thisAssembly = Assembly.GetExecutingAssembly();
				Stream imgStream = thisAssembly.GetManifestResourceStream("FrameworkPresentation.Images.warning1412.png");
				_warningImage = new Bitmap(imgStream);

				// load icons
				bool showLxi = false;
				var appService = InstrumentServiceProvider.GetService<ISystemApplication>();
				if (appService != null)
				{
					showLxi = appService.LxiCompliant;
				}
				if (showLxi)
				{
					imgStream = thisAssembly.GetManifestResourceStream("FrameworkPresentation.Images.lxiblack16.png");
					_lxiBlack = new Bitmap(imgStream);
					imgStream = thisAssembly.GetManifestResourceStream("FrameworkPresentation.Images.lxigreenblack16.png");
					_lxiGreen = new Bitmap(imgStream);
					imgStream = thisAssembly.GetManifestResourceStream("FrameworkPresentation.Images.lxiredblack16.png");
					_lxiRed = new Bitmap(imgStream);
				}
				else
				{
					imgStream = thisAssembly.GetManifestResourceStream("FrameworkPresentation.Images.lanblack16.png");
					_lxiBlack = new Bitmap(imgStream);
					imgStream = thisAssembly.GetManifestResourceStream("FrameworkPresentation.Images.langreenblack16.png");
					_lxiGreen = new Bitmap(imgStream);
					imgStream = thisAssembly.GetManifestResourceStream("FrameworkPresentation.Images.lanredblack16.png");
					_lxiRed = new Bitmap(imgStream);
				}
			}
		}
		
		/// <summary>
		/// Switches the back color between the system default and white. Every DrawTextImage and
		/// DrawIndicators call also assigns BackColor from the current theme, so this value holds
		/// only until the next draw.
		/// </summary>
		[DefaultValue(SystemDataBarState.Normal)]
        [Localizable(false)]
		public SystemDataBarState BarState
		{
			get
			{
				return _barState;
			}
			set
			{
				_barState = value;
                if (value == SystemDataBarState.Normal)
                {
                    BackColor = Control.DefaultBackColor;
                }
                else
                {
                    BackColor = Color.White;
                }
			}
		}
		/// <summary>
		/// Frees resources used by SystemDataBar.
		/// </summary>
		protected override void  Dispose(bool disposing) 
		{
			// Managed cleanup: stops the clock, then disposes the timers through components, the
			// string format, the font and the icons. It also unregisters from LAN notifications so
			// no further status callbacks reach this control.
			if( disposing ) 
			{
				if (m_timer != null)
				{
					m_timer.Stop();
				}
				if ( components != null ) 
				{
					components.Dispose();
				}
				if (_sf != null)
				{
					_sf.Dispose();
				}
				if (m_textFont != null)
				{
					m_textFont.Dispose();
				}
				if(_warningImage != null)
					_warningImage.Dispose();
				if (_lxiBlack != null)
				{
					_lxiBlack.Dispose();
				}
				if (_lxiGreen != null)
				{
					_lxiGreen.Dispose();
				}
				if (_lxiRed != null)
				{
					_lxiRed.Dispose();
				}
				LanStatusManager.RemoveLanStatusNotifications(OnLanStatusUpdate);
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// On resize, paints the whole client area with the theme background through a temporary
		/// Graphics, then forces a synchronous repaint with Invalidate plus Update. The brush is
		/// disposed only afterwards because the fill uses it.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (this.Parent != null)
			{
				System.Drawing.SolidBrush br = null;
				switch(this._displayTheme)
				{
					case Agilent.SA.Types.Themes.SaWindowGray:
					case Agilent.SA.Types.Themes.GlobalGray:
					case Agilent.SA.Types.Themes.GlobalGrayHC:
						br = new SolidBrush(Control.DefaultBackColor);
						BackColor = Control.DefaultBackColor;
						break;
					case Agilent.SA.Types.Themes.SaWindowWhite:
					case Agilent.SA.Types.Themes.GlobalWhite:
					case Agilent.SA.Types.Themes.GlobalWhiteHC:
						br = new SolidBrush(Color.White);
						BackColor = Color.White;
						break;
				}

				using (Graphics g = this.CreateGraphics())
				{
					g.FillRectangle(br, 0, 0, this.Width, this.Height);
				}

				this.Invalidate();
				this.Update();
				if(br != null)
					br.Dispose();
			}
		}

		/// <summary>
		/// Binding happens here rather than in the constructor, so the services are queried once
		/// the control handle exists and posted invokes have a target. Theme, keyboard lock, GPIB
		/// and LAN hooks are added only outside design mode.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			BindData();

			if (!this.DesignMode)
			{
				ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
				if (dataService != null)
				{
					_themesParam = (IEnumParameter)dataService["Themes"];
					_themesParam.AfterValueChanged += OnThemeValueChanged;
					// Seeds the theme before the first paint. Every draw method chooses its
					// background brush from _displayTheme.
					_displayTheme = (Themes)_themesParam.Value;

					_keyboardLockParam = dataService["KeyboardLockout"] as IBooleanParameter;
					_keyboardLockParam.AfterValueChanged += OnKeyboardLockValueChanged;
					_keyLock = _keyboardLockParam.Value;
				}

				_gpibService = InstrumentServiceProvider.GetService<IGpibService>();
				if (_gpibService != null)
				{
					_gpibService.GpibStatusChanged += OnGpibStatusChanged;
					// Copies the current GPIB flags so the first DrawIndicators shows them without
					// waiting for a change event.
					_inRemote = _gpibService.IsRemote;
					_listener = _gpibService.IsListener;
					_talker   = _gpibService.IsTalker;
					_srq      = _gpibService.IsSRQ;
				}
                LanStatusManager.AddLanStatusNotifications(OnLanStatusUpdate);
            }
		}

		/// <summary>
		/// LAN callbacks may arrive on another thread, so the update is posted to the UI thread. It
		/// stores the status and raises _updateIndicators; the icon is redrawn on the next clock
		/// tick. Exceptions are logged instead of propagated into the message loop.
		/// </summary>
		void OnLanStatusUpdate()
		{
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
			{
				try
				{
					_lanStatus = LanStatusManager.CurrentLanStatus;
					lock (lck)
					{
                        _updateIndicators = true;
					}
				}
				catch(Exception ex)
				{
					MessageLogger.Instance.PublishException("OnLanStatusUpdate", ex);
				}
			}));
		}
		#region Painting
		/// <summary>
		/// Paints every cell in sequence. Cell 6 shows either the internal source status or, when
		/// no source exists but a tracking license does, the tracking state. DrawOutline runs last
		/// so the grid lines sit on top of the cell fills.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			DrawAlignAuto(e.Graphics);
			DrawDateTime(e.Graphics);
			DrawCorrections(e.Graphics);
			if (this.m_intSrcAvailable)			
			{
				DrawIntSrcStatus(e.Graphics);
			}else if (EscUtils.EscLicensed || EscUtils.SweptTgLicensed || EscUtils.SteppedTgLicensed)
			{
				DrawTrackingState(e.Graphics);
			}
			DrawInput(e.Graphics);
			DrawUsbPreamp(e.Graphics);
			DrawImpedanceAndCoupling(e.Graphics);
			DrawRef(e.Graphics);
			DrawIndicators(e.Graphics);
			DrawOutline(e.Graphics);
		}

		/// <summary>
		/// Each Draw method follows the same pattern: re-post itself when called off the UI thread,
		/// return while the control has no parent, and create and dispose its own Graphics when
		/// passed null. Handlers call them with null to update one cell without a full repaint.
		/// </summary>
		private void DrawUsbPreamp(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawUsbPreamp(g); }));
				return;
			}
			if (this.Parent == null)
			{
				return;
			}
			if (this.Height <= 1)
			{
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}

			_sf.Alignment = StringAlignment.Center;
			// USB preamp text is centred in cell 4, covering x = 328 to 410.
			DrawTextImage(g, _usbPreamp, null, _sf, new RectangleF(USBPREAMP_CELL * CELL_SIZE, 0, CELL_SIZE, this.Height - 1), TXT_COLOR);
			if (disposeGraphics)
			{
				g.Dispose();
			}
		}

		/// <summary>
		/// Redraws cell 0 with the keyboard-lock and GPIB letters and the LAN icon. It is called
		/// from paint, from the clock tick when _updateIndicators is set, from the 200-ms identify
		/// timer, and on keyboard-lock changes.
		/// </summary>
		private void DrawIndicators(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawIndicators(g); }));
				return;
			}
			if (this.Parent == null)
			{
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}
			int gapFromIcons = GAP_ICONS;
			SolidBrush br = null;
			switch (_displayTheme)
			{
				case Themes.SaWindowGray:
				case Themes.GlobalGray:
				case Themes.GlobalGrayHC:
					br = new SolidBrush(Control.DefaultBackColor);
					BackColor = Control.DefaultBackColor;
					break;
				case Themes.SaWindowWhite:
				case Themes.GlobalWhite:
				case Themes.GlobalWhiteHC:
					br = new SolidBrush(Color.White);
					BackColor = Color.White;
					break;
			}
			// Clears the indicator area inside the border, x = 2 to 76, before drawing letters, so
			// letters for flags that are now false disappear.
			g.FillRectangle(br, 2, 2, INDICATORS_CELL_SIZE - 2, this.Height - 4);
			_sf.Alignment = StringAlignment.Near;
			if (_keyLock)
			{
				// Letters sit in 10-pixel slots starting at GAP_ICONS: K at 20, R at 30, L at 40,
				// T at 50, S at 60. Each letter has a fixed position, so one flag turning off
				// leaves a gap rather than shifting the others.
				g.DrawString("K", m_textFont, Brushes.Black,
					new Rectangle(gapFromIcons, 0, 10, this.Height - 2), _sf);
			}
			if (_inRemote)
			{
				g.DrawString("R", m_textFont, Brushes.Black,
					new Rectangle(gapFromIcons+10, 0, 10, this.Height - 2), _sf);
			}
			if (_listener)
			{
				g.DrawString("L", m_textFont, Brushes.Black,
					new Rectangle(gapFromIcons+20, 0, 10, this.Height - 2), _sf);
			}
			if (_talker)
			{
				g.DrawString("T", m_textFont, Brushes.Black,
					new Rectangle(gapFromIcons+30, 0, 10, this.Height - 2), _sf);
			}
			if (_srq)
			{
				g.DrawString("S", m_textFont, Brushes.Black,
					new Rectangle(gapFromIcons+40, 0, 10, this.Height - 2), _sf);
			}
			int width = _lxiGreen.Width;
			int height = _lxiGreen.Height;
			try
			{
				// The LAN status decides the icon and whether the 200-ms identify timer runs. In
				// Identify, each draw swaps between the green and black icons and flips
				// _identifyState, and the timer's ticks call this method again, which produces the
				// blink. The other two states stop the timer and draw a fixed icon.
				switch (_lanStatus)
				{
					case LanStatus.On:
						{
							_lanIdentifyTimer.Enabled = false;
							_lanIdentifyTimer.Stop();
							g.DrawImage(_lxiBlack,
										 new Rectangle(1, 1, 16, 15),
										 0, 0, width, height,
										 GraphicsUnit.Pixel);
							break;
						}
					case LanStatus.Identify:
						{
							if (_identifyState == LanIdentifyState.Off)
							{
								g.DrawImage(_lxiGreen,
									 new Rectangle(1, 1, 16, 15),
									 0, 0, width, height,
									 GraphicsUnit.Pixel);
								_identifyState = LanIdentifyState.On;
							}
							else
							{
								g.DrawImage(_lxiBlack,
										 new Rectangle(1, 1, 16, 15),
										 0, 0, width, height,
										 GraphicsUnit.Pixel);
								_identifyState = LanIdentifyState.Off;
							}
							_lanIdentifyTimer.Enabled = true;
							_lanIdentifyTimer.Start();
							break;
						}
					case LanStatus.Off:
						{
							_lanIdentifyTimer.Enabled = false;
							_lanIdentifyTimer.Stop();
							g.DrawImage(_lxiGreen,
										new Rectangle(1, 1, 16, 15),
										0, 0, width, height,
										GraphicsUnit.Pixel);

							break;
						}
				}
			}catch{}
			if (disposeGraphics)
			{
				g.Dispose();
			}
			if(br != null)
				br.Dispose();
		}

		/// <summary>
		/// Draws the grid border and separators. It is skipped entirely when none of the coupling,
		/// AC/DC warning, reference, align or impedance parameters were bound, so an unbound bar
		/// has no grid.
		/// </summary>
		private void DrawOutline(Graphics g)
		{
			if ((m_inputCoupling == null) && 
				(m_showAcDcWarning == null) && 
				(m_freqRefUI == null) && 
				(m_autoAlignParam == null) && 
				(m_impedance == null))
				return;

			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}
			using (Pen pen = new Pen(Color.FromArgb(122,122,122), 0F))
			{
				g.DrawRectangle(pen, (float)0.2, (float)0.2, this.Width - (float)0.5, this.Height - 1);
                for (int i = 0; i < CELL_NUM; ++i)
				{
					g.DrawLine(pen, CELL_SIZE * i, (float)0.2, CELL_SIZE * i, Height - (float)0.2);
				}
				// Extra separator inside the wide align cell, at 574 + 135.3 = 709.3. It closes
				// the 1.75-cell align area (143.5 pixels) just before the clock region.
				float x = 135.3f;
				g.DrawLine(pen, ALIGNAUTO_CELL * CELL_SIZE + x, (float)0.2, ALIGNAUTO_CELL * CELL_SIZE + x, Height - (float)0.2);
			}
			if (disposeGraphics)
			{
				g.Dispose();
			}
		}
		private void DrawInput(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawInput(g); }));
				return;
			}
			if (this.Parent == null)
			{
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}
			_sf.Alignment = StringAlignment.Center;
			DrawTextImage(g, _signalInput, null, _sf, new RectangleF(INPUT_CELL*CELL_SIZE, 0, CELL_SIZE, this.Height - 1), TXT_COLOR);
			if (disposeGraphics)
			{
				g.Dispose();
			}
		}
		
		/// <summary>
		/// Cell 2 has two layouts. When _portImpedance is non-empty it fills the whole cell.
		/// Otherwise the impedance goes in the left half (x = 164, width 41) and the coupling in
		/// the right half (x = 205), with the warning icon added to the coupling when
		/// _showAcDcWarning is set.
		/// </summary>
		protected void DrawImpedanceAndCoupling(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawImpedanceAndCoupling(g); }));
				return;
			}
			if (this.Parent == null)
			{
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}
			_sf.Alignment = StringAlignment.Center;
			float x = IMPEDANCE_CELL*CELL_SIZE;
			if(_portImpedance !="")
            {
				DrawTextImage(g, _portImpedance, null, _sf, new RectangleF(x, 0, CELL_SIZE, this.Height - 1), TXT_COLOR);
            }else
            {
				DrawTextImage(g, _impedence, null, _sf, new RectangleF(x, 0, CELL_SIZE / 2, this.Height - 1), TXT_COLOR);

				if (_showAcDcWarning)
				{
					DrawTextImage(g, _inputCoupling, this._warningImage, _sf, new RectangleF(x + CELL_SIZE / 2, 0, CELL_SIZE / 2, this.Height - 1), TXT_COLOR);
				}
				else
				{
					DrawTextImage(g, _inputCoupling, null, _sf, new RectangleF(x + CELL_SIZE / 2, 0, CELL_SIZE / 2, this.Height - 1), TXT_COLOR);
				}

			}

			if (disposeGraphics)
			{
				g.Dispose();
			}
		}
		private void DrawAlignAuto(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawAlignAuto(g); }));
				return;
			}
			if (this.Parent == null)
			{
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}
			_sf.Alignment = StringAlignment.Center;
			// The align text spans 1.75 cells from x = 574, wider than the other cells, so long
			// labels such as "ALIGN AUTO LIGHT/NO RF" can fit.
			float x = ALIGNAUTO_CELL * CELL_SIZE;
			if (_showAlignWarning)
			{
				DrawTextImage(g, _align, this._warningImage, _sf, new RectangleF(x, 0, CELL_SIZE * 1.75f, this.Height - 1), TXT_COLOR);
			}
			else
			{
				DrawTextImage(g, _align, null, _sf, new RectangleF(x, 0, CELL_SIZE * 1.75f, this.Height - 1), TXT_COLOR);
			}
			if (disposeGraphics)
			{
				g.Dispose();
			}
		}
		/// <summary>
		/// Write-only entry for other code to raise or clear the align warning. The change is
		/// posted to the UI thread and only the align cell is redrawn. AutoAlignText can overwrite
		/// the value on the next align parameter change.
		/// </summary>
		public bool AlignWarning
		{
			set
			{
				ControlsHelper.SafeBeginInvoke(this, 
					new MethodInvoker(() => { this.InvalidateAlign(value); }));
			}
		}

		private void InvalidateAlign(bool val)
		{
			this._showAlignWarning = val;
			DrawAlignAuto(null);
		}

		private void DrawDateTime(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawDateTime(g); }));
				return;
			}
			if (this.Parent == null)
			{
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}
			_sf.Alignment = StringAlignment.Near;
			// The clock starts DATETIME_SIZE pixels from the right edge and extends to the edge,
			// drawn left-aligned in black.
			float x = this.Width - DATETIME_SIZE;
			DrawTextImage(g, _date, null, _sf, new RectangleF(x, 0, this.Width - x, this.Height - 1), Color.Black);
			if (disposeGraphics)
			{
				g.Dispose();
			}
		}
		private void DrawCorrections(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawCorrections(g); }));
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}
			_sf.Alignment = StringAlignment.Center;
			float x = CORRECTIONS_CELL * CELL_SIZE;
			DrawTextImage(g, _corrections, null, _sf, new RectangleF(x, 0, CELL_SIZE, this.Height - 1), TXT_COLOR);
			if (disposeGraphics)
			{
				g.Dispose();
			}
		}

		/// <summary>
		/// The internal source status and the tracking state share cell 6 (x = 492). OnPaint draws
		/// only one of them.
		/// </summary>
		private void DrawIntSrcStatus(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawIntSrcStatus(g); }));
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}

			_sf.Alignment = StringAlignment.Center;
			float x = INTSRC_STATUS_CELL * CELL_SIZE;
			DrawTextImage(g, _intSrcStatus, null, _sf, new RectangleF(x, 0, CELL_SIZE, this.Height - 1), TXT_COLOR);

			if (disposeGraphics)
			{
				g.Dispose();
			}
		}

		private void DrawTrackingState(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawTrackingState(g); }));
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}

			_sf.Alignment = StringAlignment.Center;
			float x = INTSRC_STATUS_CELL * CELL_SIZE;
			DrawTextImage(g, _trackingState, null, _sf, new RectangleF(x, 0, CELL_SIZE, this.Height - 1), TXT_COLOR);

			if (disposeGraphics)
			{
				g.Dispose();
			}
		}

		private void DrawRef(Graphics g)
		{
			if (this.InvokeRequired == true)
			{
				ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { DrawRef(g); }));
				return;
			}
			if (this.Parent == null)
			{
				return;
			}
			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}
			// The reference cell is drawn right-aligned. DrawTextImage treats rect.X as the right
			// edge of the text, so rect.X is set near the cell's right edge: 410 + 82 − 2 = 488.
			_sf.Alignment = StringAlignment.Far;
			float x = REF_CELL * CELL_SIZE;
			if(this._showRefWarning)
			{
				DrawTextImage(g, _freqRef, this._warningImage, _sf, new RectangleF(x + CELL_SIZE - 2, 0, CELL_SIZE, this.Height - 1), TXT_COLOR);
			}else
			{
				DrawTextImage(g, _freqRef, null, _sf, new RectangleF(x + CELL_SIZE - 2, 0, CELL_SIZE, this.Height - 1), TXT_COLOR);
			}

			if (disposeGraphics)
			{
				g.Dispose();
			}
		}

		/// <summary>
		/// Write-only setter that posts InvalidateRef to the UI thread. RefOscText can later
		/// overwrite the flag when the oscillator parameter changes.
		/// </summary>
		public bool RefWarning
		{
			set
			{
				ControlsHelper.SafeBeginInvoke(this,
					new MethodInvoker(() => { this.InvalidateRef(value);}));
			}
		}

		private void InvalidateRef(bool val)
		{
			this._showRefWarning = val;
			DrawRef(null);
		}
		
		/// <summary>
		/// Fills the cell with the theme background, then draws the text at a point instead of
		/// inside the rectangle, so the Alignment in sf decides how the text sits around that
		/// point. Near starts at rect.X. Center is drawn about the rect's midpoint when the text
		/// fits, otherwise from rect.X. Far ends at rect.X, and the fill is shifted left one cell
		/// to cover it. An optional 14×13 icon is placed 15 pixels left of where the text starts.
		/// </summary>
		private void DrawTextImage(Graphics g, string text, Image img, StringFormat sf, RectangleF rect, Color txtColor)
		{
			SolidBrush bkgroundBrush = null;
			// Gray themes and any theme not listed fall through to the system default color. Only
			// the three white themes give a white background.
			switch (this._displayTheme)
			{
				case Themes.SaWindowWhite:
				case Themes.GlobalWhite:
				case Themes.GlobalWhiteHC:
					bkgroundBrush = new SolidBrush(Color.White);
					this.BackColor = Color.White;
					break;
				case Themes.SaWindowGray:
				default:
					bkgroundBrush = new SolidBrush(Control.DefaultBackColor);
					this.BackColor = Control.DefaultBackColor;
					break;
			}

			bool disposeGraphics = false;
			if (g == null)
			{
				g = this.CreateGraphics();
				disposeGraphics = true;
			}
			if (string.IsNullOrEmpty(text))
			{
				// For Far alignment rect.X is the text's right edge, so clearing an empty cell
				// moves the fill back one CELL_SIZE to land on the cell itself.
				if (sf.Alignment == StringAlignment.Far)
				{
					g.FillRectangle(bkgroundBrush, rect.X - CELL_SIZE, rect.Y, rect.Width, rect.Height);
				}else
				{
					g.FillRectangle(bkgroundBrush, rect);
				}
				if (disposeGraphics)
				{
					g.Dispose();
				}
				bkgroundBrush.Dispose();
				return;
			}
			using (var txtBrush = new SolidBrush(txtColor))
			{
				SizeF txtSize = ControlsHelper.MeasureStringSize(g, text, m_textFont);
				if (sf.Alignment == StringAlignment.Near)
				{
					g.FillRectangle(bkgroundBrush, rect.X + 2, rect.Y + 2, rect.Width - 2, rect.Height - 2);
					g.DrawString(text, m_textFont, txtBrush, rect.Location.X, rect.Location.Y + 1, sf);
				}
				else if (sf.Alignment == StringAlignment.Center)
				{
					g.FillRectangle(bkgroundBrush, rect.X + 2, rect.Y + 2, rect.Width - 2, rect.Height - 2);
					// Draws centred only when half the rect width exceeds half the text width.
					// Example: in a 41-pixel half cell, text 50 pixels wide fails the test (20.5 <
					// 25) and is drawn centred on rect.X instead of on the midpoint.
					if (rect.Width / 2 > txtSize.Width / 2)
					{
						float x = rect.X + rect.Width / 2;
					  g.DrawString(text, m_textFont, txtBrush, x, rect.Y + 1, sf);
					}
                    else
                    {
					  g.DrawString(text, m_textFont, txtBrush, rect.Location.X, rect.Location.Y + 1, sf);
                    }
				}
				else if (sf.Alignment == StringAlignment.Far)
				{
					g.FillRectangle(bkgroundBrush, rect.X - CELL_SIZE + 4, rect.Y + 2, rect.Width - 2, rect.Height - 2);
					g.DrawString(text, m_textFont, txtBrush, rect.Location.X, rect.Location.Y + 1, sf);
				}
				if (img != null)
				{
					// Icon x for centred text is midpoint − half text width − 15. For the coupling
					// half at x = 205, width 41, and text 20 pixels wide: 205 + 20.5 − 10 − 15 =
					// 200.5, cast to 200.
					int imgX = (int)(rect.X + rect.Width / 2 - txtSize.Width / 2 - 15);
					if (sf.Alignment == StringAlignment.Far)
					{
						// With Far alignment the text ends at rect.X, so the icon sits 15 pixels
						// before the text's measured start. Example: rect.X 488 and text 40 wide
						// give 433.
						imgX = (int)(rect.X - txtSize.Width - 15);
					}
					g.DrawImage(img, new Rectangle(imgX, (int)rect.Y + 2, 14, 13),
						 0, 0, img.Width, img.Height,
						 GraphicsUnit.Pixel);
				}
			}
			if (disposeGraphics)
			{
				g.Dispose();
			}
			bkgroundBrush.Dispose();
		}
		#endregion

		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			this.m_timer         = new System.Windows.Forms.Timer( this.components );
			this._lanIdentifyTimer = new Timer(this.components);
            this.m_timer.Interval = 1000;
			this.m_timer.Tick    += new System.EventHandler( this.OnTimerTick );
            this._lanIdentifyTimer.Interval = 200;
            this._lanIdentifyTimer.Tick += OnLanIdentifyTimerTick;
            this.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "SystemDataBar";
            this.Size = new System.Drawing.Size(856, 17);
        }

		/// <summary>
		/// Starts the one-second clock timer, which also delivers deferred indicator redraws.
		/// </summary>
		public void StartUpdate()
		{
			this.m_timer.Start();
		}

		public void StopUpdate()
		{
			this.m_timer.Stop();
		}

		/// <summary>
		/// Runs on the UI thread through the WinForms timer. It redraws only the clock cell, then
		/// consumes _updateIndicators under the lock, so a flag set by LAN or GPIB updates triggers
		/// exactly one indicator redraw.
		/// </summary>
		private void OnTimerTick(object sender, EventArgs e)
		{
			this._date = DateTime.Now.ToString(" hh:mm:ss tt MMM dd, yyyy");
			DrawDateTime(null);
            lock (lck)
			{
				if (_updateIndicators)
				{
					DrawIndicators(null);
					_updateIndicators = false;
				}
			}
		}

		/// <summary>
		/// Rebuilds the input label from the port, RF port, RF signal path and baseband selection,
		/// all read on the UI thread. It then re-runs the impedance, port impedance, coupling and
		/// AC/DC warning builders, because each of them branches on InputPort. Unlisted port values
		/// fall into the RF branch through default.
		/// </summary>
		private void OnInputPortChanged(object sender, EventArgs e)
		{

			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
			{
				bool preselstate = false;
				if(this.m_rfPreselState != null)
				{
					preselstate =  m_rfPreselState.Value;
				}
				var port     = (SignalInput)m_inputPort.Value;
				var rfPort   = (RfInputPort)m_rfInputPort.Value;
				var rfSig    = (RFSignalInput)m_rfSignalInput.Value;
				// Without a baseband parameter the IQ choice is assumed, which yields the "I+jQ"
				// label if the aux input is selected.
				var bbiqsig = m_bbiqInput == null ? BbiqSignalInput.IQ : (BbiqSignalInput)m_bbiqInput.Value;
				switch (port)
				{
					case SignalInput.RF100Khz:
					case SignalInput.RF50Ohm:
					case SignalInput.RF1MOhmAcCoupled:
					case SignalInput.RF1MOhmDcCoupled:
					default:
						// On an RF port, Normal and Baseband signal paths show the physical port
						// name. Any other RF signal path is labelled "REF". RF port values not
						// listed leave the previous label in place.
						if ((rfSig == RFSignalInput.Normal) || (rfSig == RFSignalInput.Baseband))
						{
							switch (rfPort)
							{
								case RfInputPort.NormalPort:
									this._signalInput = "RF";
                                    if(preselstate)
                                    {
										this._signalInput += " PRESEL";
                                    }
									break;
								case RfInputPort.SecondPort:
									this._signalInput = "RF2";
									if (preselstate)
									{
										this._signalInput += " PRESEL";
									}

									break;
								case RfInputPort.RfinOut1:
									this._signalInput = "RFIO1";
									break;
								case RfInputPort.RfinOut2:
									this._signalInput = "RFIO2";
									break;
								case RfInputPort.RfinOut3:
									this._signalInput = "RFIO3";
									break;
								case RfInputPort.RfinOut4:
									this._signalInput = "RFIO4";
									break;
								case RfInputPort.RfinOutHiZ:
									this._signalInput = "RFIOHD";
									break;
								case RfInputPort.RfinOutFiftyOhm:
									this._signalInput = "RFIOFD";
									break;
								case RfInputPort.RfinOutIf1:
									this._signalInput = "IFIO1";
									break;
								case RfInputPort.RfinOutIf2:
									this._signalInput = "IFIO2";
									break;
								case RfInputPort.AnalogIn1:
									this._signalInput = "RFA1";
									break;
								case RfInputPort.AnalogIn2:
									this._signalInput = "RFA2";
									break;
								case RfInputPort.AnalogIn3:
									this._signalInput = "RFA3";
									break;
								case RfInputPort.AnalogOut1In1:
									this._signalInput = "RFB1";
									break;
								case RfInputPort.AnalogOut1In2:
									this._signalInput = "RFB2";
									break;
								case RfInputPort.AnalogOut1In3:
									this._signalInput = "RFB3";
									break;
							}
						}
						else this._signalInput = "REF";
						break;
					case SignalInput.Reflevel:
						this._signalInput = "REF";
						break;
					case SignalInput.AuxDataLinks:
						switch (bbiqsig)
						{
							case BbiqSignalInput.IChan:
								this._signalInput = "I only";
								break;
							case BbiqSignalInput.QChan:
								this._signalInput = "Q only";
								break;
							case BbiqSignalInput.IndIQ:
								this._signalInput = "I,Q";
								break;
							case BbiqSignalInput.IQ:
							default:
								this._signalInput = "I+jQ";
								break;
						}
						break;
					case SignalInput.ExternalMixer:
						this._signalInput = "EXT MIXER";
						break;
					case SignalInput.AudioIn:
						this._signalInput = "AUD";
						break;
					case SignalInput.AudioInFrom1MatchedReflevel:
						this._signalInput = "AUD REF";
						break;
				}
				this.Invalidate();
				this.Update();
				OnImpedanceChanged(m_impedance, EventArgs.Empty);
				OnPortImpedanceChanged(m_bbiqInputImpedanceI, EventArgs.Empty);
				OnCouplingChanged(m_inputCoupling, EventArgs.Empty);
				OnShowAcDcWarningChanged(m_showAcDcWarning, EventArgs.Empty);
			}));
		}

		/// <summary>
		/// Reads the coupling on the event's thread and passes the value, so the posted update uses
		/// the value at the time of the change.
		/// </summary>
		private void OnCouplingChanged(object sender, EventArgs e)
		{
			InputCoupling coupling = (InputCoupling)m_inputCoupling.Value;

			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { InputCouplingText(coupling); }));
		}

		/// <summary>
		/// Builds the coupling half of cell 2. Aux baseband input shows blanks. The external mixer
		/// shows the bias polarity instead of coupling, "-I" only when the bias value is negative,
		/// so zero shows "+I". Every other input shows DC or AC.
		/// </summary>
		private void InputCouplingText(InputCoupling coupling)
		{
			// For input channels which only have a 50 ohm input impedance, we do not have the coupling
			// options on the front panel so do not display anything in the coupling data box.
			var inport = this.InputPort;
			switch (inport)
			{
				case SignalInput.AuxDataLinks:
					this._inputCoupling = "  ";
					break;
				case SignalInput.ExternalMixer:
					{
						var bias = MIX_BIAS_POS;
						if (m_extMixingBias.Value < 0)
						{
							bias = MIX_BIAS_NEG;
						}
						this._inputCoupling = bias;
					}
					break;
				default:
					{
						if (coupling == InputCoupling.DCCoupling)
						{
							this._inputCoupling = " DC ";
						}
						else this._inputCoupling = " AC ";
					}
					break;
			}
			this.Invalidate();
			this.Update();
		}

		private void OnShowAcDcWarningChanged(object sender, EventArgs e)
		{
			bool ac_dcWarning = m_showAcDcWarning.Value;

			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { ShowAcDcWarningIcon(ac_dcWarning); }));
		}
		/// <summary>
		/// The AC/DC warning icon is suppressed for the aux and external mixer inputs, because
		/// their coupling half shows blanks or a bias sign rather than a coupling.
		/// </summary>
		private void ShowAcDcWarningIcon(bool val)
        {
			var inport = this.InputPort;
			switch (inport)
			{
				case SignalInput.AuxDataLinks:
				case SignalInput.ExternalMixer:
					_showAcDcWarning = false;
					break;
				default:
					_showAcDcWarning = val;
					break;
			}

			this.Invalidate();
			this.Update();
		}

		private void OnRefOscChanged(object sender, EventArgs e)
		{
			ReferenceOscillatorUI refoscui = (ReferenceOscillatorUI)m_freqRefUI.Value;
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { RefOscText(refoscui); }));
		}

		/// <summary>
		/// The text is the enum's GUI short name. Only an external reference sets the warning icon;
		/// internal, uncorrected and any other value clear it. The reference cell is redrawn
		/// directly.
		/// </summary>
		private void RefOscText(ReferenceOscillatorUI refoscui)
		{
			this._freqRef = EnumUtils.GetGuiShortName(refoscui, null);
			switch (refoscui)
			{
				case ReferenceOscillatorUI.External:
					this._showRefWarning = true;
					break;
				case ReferenceOscillatorUI.Internal1:
				case ReferenceOscillatorUI.Uncorrected:
					this._showRefWarning = false;
					break;
				default:
					this._showRefWarning = false;
					break;
			}
			DrawRef(null);
		}

        #region Lan Status
        /// <summary>
        /// Ticks every 200 ms while the LAN status is Identify, calling DrawIndicators to alternate
        /// the icon.
        /// </summary>
        private Timer            _lanIdentifyTimer;
        /// <summary>
        /// Which icon was drawn last in Identify mode. DrawIndicators flips it on each call.
        /// </summary>
        private LanIdentifyState _identifyState;
        /// <summary>
        /// Last status copied from LanStatusManager by OnLanStatusUpdate and read by
        /// DrawIndicators.
        /// </summary>
        private LanStatus        _lanStatus;
        /// <summary>
        /// Width in pixels of every grid cell. Cell positions, separators and most text rectangles
        /// are multiples of it.
        /// </summary>
        const int CELL_SIZE = 82;
        #endregion

        private void OnImpedanceChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { ImpedanceText(); }));
		}

		/// <summary>
		/// Chooses the impedance text by input. Aux input uses the baseband reference impedance's
		/// formatted value. The external mixer shows "SIG ID" when signal ID is on, otherwise
		/// empty. Other inputs map 50 and 75 Ω, and any other impedance leaves the previous text.
		/// The field is assigned between Invalidate and Update, and only on change, so the
		/// synchronous repaint picks up the new string.
		/// </summary>
		private void ImpedanceText()
		{
			var inport = this.InputPort;
			switch (inport)
			{
				case SignalInput.AuxDataLinks:
				{
					var scpiStr = m_bbiqRefImpedance.FormattedValue;
					if (!scpiStr.Equals(this._impedence))
					{
						this.Invalidate();
						this._impedence = scpiStr;
						this.Update();
					}
				}
				break;
				case SignalInput.ExternalMixer:
					{
						string zsig = "";
						if (m_SigIDState.Value)
                        {
							zsig = SIG_ID_BIAS;
                        }
						if (!zsig.Equals(this._impedence))
						{
							this.Invalidate();
							this._impedence = zsig;
							this.Update();
						}
					}
					break;
				default:
					{
						var iz = (InputImpedance)m_impedance.Value;
						if (iz == InputImpedance.FiftyOhmsInp)
						{
							if (!IMPEDANCE_50OHM.Equals(this._impedence))
							{
								this.Invalidate();
								this._impedence = IMPEDANCE_50OHM;
								this.Update();
							}
						}
						else if (iz == InputImpedance.SeventyFiveOhmsInp)
						{
							if (!IMPEDANCE_75OHM.Equals(this._impedence))
							{
								this.Invalidate();
								this._impedence = IMPEDANCE_75OHM;
								this.Update();
							}
						}
					}
					break;
			}
		}

		/// <summary>
		/// True only when bias is enabled and its value is non-zero. A bias of 0 counts as no bias
		/// even when the state is on.
		/// </summary>
		private bool IsThereMixerBias()
		{
			bool val = false;
			if (m_extMixingBiasState.Value)
			{
				if (m_extMixingBias.Value != 0)
				{
					val = true;
				}
			}
			return(val);
		}

		/// <summary>
		/// Bias and signal-ID changes alter three texts at once, so all three builders are re-run.
		/// Each of them posts its own work again.
		/// </summary>
		private void OnExtMixingBias_AfterValueChanged(object sender, EventArgs e)
		{
			MethodInvoker method = new MethodInvoker(() => 
			{
				this.OnPortImpedanceChanged(this, EventArgs.Empty);
				this.OnImpedanceChanged(this, EventArgs.Empty);
				this.OnCouplingChanged(this, EventArgs.Empty);
			});
			ControlsHelper.SafeBeginInvoke(this, method);
		}

		/// <summary>
		/// Defaults both channels to 50 Ω when their parameters are missing, then reads the values
		/// before posting.
		/// </summary>
		private void OnPortImpedanceChanged(object sender, EventArgs eventArgs)
		{
			var iz = BbiqInputImpedance.FiftyOhmsInp;
			var qz = BbiqInputImpedance.FiftyOhmsInp;
			if (m_bbiqInputImpedanceI != null)
				iz = (BbiqInputImpedance)m_bbiqInputImpedanceI.Value;
			if (m_bbiqInputImpedanceQ != null)
				qz = (BbiqInputImpedance)m_bbiqInputImpedanceQ.Value;
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { PortImpedanceText(iz, qz); }));
		}

		/// <summary>
		/// Produces the full-cell override for cell 2. Aux input gives "I:50Ω Q:1MΩ", for example.
		/// For the external mixer without bias, " SIG ID " padding or a single space; the non-empty
		/// space blanks the split halves. With bias, or for any other input, the result is "" and
		/// DrawImpedanceAndCoupling falls back to the impedance and coupling halves.
		/// </summary>
		private void PortImpedanceText(BbiqInputImpedance iz, BbiqInputImpedance qz)
		{
			string ztxt = "";
			var inport = this.InputPort;
			switch (inport)
			{
				case SignalInput.AuxDataLinks:
					var sb = new StringBuilder();
					sb.Append("I:");
					sb.Append(BbiqInputImpedanceText(iz));
					sb.Append(" Q:");
					sb.Append(BbiqInputImpedanceText(qz));
					ztxt = sb.ToString();
					break;
				case SignalInput.ExternalMixer:
					if (!IsThereMixerBias())
					{
						if (this.m_SigIDState.Value && this.m_SigIDSupported.Value )
						{
							ztxt = SIG_ID_NO_BIAS;
						}else
						{
							ztxt = " ";
						}
					}else
                    {
						ztxt = "";
					}

					break;
			}
			if (!ztxt.Equals(this._portImpedance))
			{
				this.Invalidate();
				this._portImpedance = ztxt;
				this.Update();
			}
		}

		/// <summary>
		/// Values other than 50 Ω and 1 MΩ produce an empty string, so the label shows only "I:" or
		/// "Q:".
		/// </summary>
		private string BbiqInputImpedanceText(BbiqInputImpedance z)
		{
			switch (z)
			{
				case BbiqInputImpedance.FiftyOhmsInp:
					return IMPEDANCE_50OHM_NO_SPACE;
				case BbiqInputImpedance.MOhmInp:
					return IMPEDANCE_1MOHM_NO_SPACE;
			}
			return "";
		}

		private void OnCorrectionChanged(object sender, EventArgs e)
		{
			bool all_corrections = m_allCorrections.Value;
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { ShowCorrection(all_corrections); }));
		}

		/// <summary>
		/// Shows CORREC only when the master apply switch is on and at least one per-correction
		/// state is true; otherwise a single space. The loop stops at the first true element, and
		/// the check after it distinguishes "found" from running off the end. Example: with 4
		/// states where only index 2 is true, i stops at 2 and 2 &lt; 4 passes.
		/// </summary>
		private void ShowCorrection(bool val)
		{
			_corrections = " ";
			if (m_allCorrections.Value)
			{
				int i;
				for (i = 0; i < m_corrStates.Size; i++)
				{
					if (m_corrStates[i].Value)
					{
						break;
					}
				}
				if ((i < m_corrStates.Size) && m_corrStates[i].Value)
				{
					_corrections = CORREC;
				}
			}
			DrawCorrections(null);
		}

		private void OnIntSrcStatusChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { ShowIntSrcStatus(); }));
		}

		/// <summary>
		/// Sequence state takes priority over RF output state. Within each, the multiport adapter
		/// flags choose the suffix: no adapter gives the plain label, adapter without GPS out adds
		/// MPA, adapter with GPS out adds MPA-G. Example: sequence off, RF on, adapter on, GPS off
		/// gives "RF ON   MPA ".
		/// </summary>
		private void ShowIntSrcStatus()
		{
			if (m_intSrcSeqState.Value)
			{
				if (!m_useMpaOut.Value)
				{
					_intSrcStatus = INTSRC_SEQ;
				}
				else if (!m_useMpaGpsOut.Value)
				{
					_intSrcStatus = INTSRC_SEQ_MPA;
				}
				else
				{
					_intSrcStatus = INTSRC_SEQ_MPA_GPS;
				}
			}
			else if (!m_intSrcRfState.Value)
			{
				if (!m_useMpaOut.Value)
				{
					_intSrcStatus = INTSRC_RFOFF;
				}
				else if (!m_useMpaGpsOut.Value)
				{
					_intSrcStatus = INTSRC_RFOFF_MPA;
				}
				else
				{
					_intSrcStatus = INTSRC_RFOFF_MPA_GPS;
				}
			}
			else
			{
				if (!m_useMpaOut.Value)
				{
					_intSrcStatus = INTSRC_RFON;
				}
				else if (!m_useMpaGpsOut.Value)
				{
					_intSrcStatus = INTSRC_RFON_MPA;
				}
				else
				{
					_intSrcStatus = INTSRC_RFON_MPA_GPS;
				}
			}
			DrawIntSrcStatus(null);
		}

		private void OnTrackingStateChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { ShowTrackingState(); }));
		}
		/// <summary>
		/// SOURCE OFF unless tracking is shown on the bar; then the RF flag chooses between the RF
		/// ON and RF OFF tracking labels.
		/// </summary>
		private void ShowTrackingState()
		{
			if (!m_showTrkOnBar.Value)
			{
				_trackingState = SOURCE_OFF;
			}
			else if (!m_showRfOnBar.Value)
			{
				_trackingState = RFOFF;
			}
			else
			{
				_trackingState = RFON;
			}
			DrawTrackingState(null);
		}

		/// <summary>
		/// Hides the inherited Height with a read-only value of 17. Code in this class that reads
		/// this.Height, including every text rectangle, sees 17 whatever the control's actual
		/// height.
		/// </summary>
		[System.ComponentModel.Description("Height is Fixed.")]
		[System.ComponentModel.Browsable(true)]
		public int Height
		{
			get
			{
				return _height;
			}
		}
        /// <summary>
        /// Designer default size keeps the current width and uses the fixed 17-pixel height.
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                return new Size(this.Width, _height);
            }
        }

		private void OnThemeValueChanged(object sender, EventArgs e)
		{
			var theme = (Themes)_themesParam.Value;
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { ThemeValueUpdate(theme); }));
		}

		/// <summary>
		/// Stores the theme and forces a synchronous full repaint. The draw methods read
		/// _displayTheme for each background, so every cell is refilled in the new color.
		/// </summary>
		private void ThemeValueUpdate(Themes theme)
		{
			_displayTheme = theme;
			this.Invalidate();
			this.Update();
		}

		private void OnKeyboardLockValueChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { UpdateKeyboardLock(_keyboardLockParam.Value); }));
		}

		/// <summary>
		/// Keyboard lock is drawn immediately, unlike GPIB and LAN changes, which wait for the next
		/// clock tick.
		/// </summary>
		private void UpdateKeyboardLock(bool bval)
		{
			_keyLock = bval;
			DrawIndicators(null);
		}

		private void OnGpibStatusChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this,
				new MethodInvoker(() => { UpdateGpibStatus(_gpibService.IsRemote, _gpibService.IsListener, _gpibService.IsTalker, _gpibService.IsSRQ); }));
		}

		/// <summary>
		/// Ignores notifications where none of the four flags changed. Otherwise it stores them and
		/// defers the redraw to OnTimerTick through _updateIndicators.
		/// </summary>
		private void UpdateGpibStatus(bool rem, bool listener, bool talker, bool srq)
		{
			if ((_inRemote == rem) && (_listener == listener) && (_talker == talker) && (_srq == srq))
			{
				return;
			}
			this._inRemote = rem;
			this._listener = listener;
			this._talker = talker;
			this._srq = srq;
			lock (lck)
			{
				this._updateIndicators = true;
			}
		}

		/// <summary>
		/// Builds the align text only when the platform supports time/temperature auto-align.
		/// Normal and Partial both show "ALIGN PARTIAL"; Off and Partial always warn. Light and
		/// Auto warn only when the mode is NoRf, which appends "/NO RF". Types not listed keep the
		/// previous text. It only invalidates, so the cell updates on the next paint.
		/// </summary>
		private void AutoAlignText(AutoAlignType atype)
		{
			if (m_autoAlignAvailable)
			{
				switch (atype)
				{
					case AutoAlignType.Normal:
					case AutoAlignType.Partial:
						_align = "ALIGN PARTIAL";
						_showAlignWarning = true;
						break;
					case AutoAlignType.Off:
						_align = "ALIGN OFF";
						_showAlignWarning = true;
						break;
					case AutoAlignType.Light:
						_align = "ALIGN AUTO LIGHT";
						if (m_autoAlignMode.Value.Equals(AutoAlignMode.NoRf))
						{
							_align += "/NO RF";
							_showAlignWarning = true;
						}
						else
						{
							_showAlignWarning = false;
						}
						break;
					case AutoAlignType.Auto:
						_align = "ALIGN AUTO";
						if (m_autoAlignMode.Value.Equals(AutoAlignMode.NoRf))
						{
							_align += "/NO RF";
							_showAlignWarning = true;
						}
						else
						{
							_showAlignWarning = false;
						}
						break;
				}
			}
			else
			{
				_align = "";
				_showAlignWarning = false;
			}
			this.Invalidate();
		}

		private void OnAutoAlignParamValueChanged(object sender, EventArgs e)
		{
			var atype = (AutoAlignType)m_autoAlignParam.Value;
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { AutoAlignText(atype); }));
		}

		/// <summary>
		/// Runs the clock only while the bar is visible.
		/// </summary>
		private void OnVisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				m_timer.Enabled = true;
				m_timer.Start();
			}
			else
			{
				m_timer.Enabled = false;
				m_timer.Stop();
			}
		}

        private void OnLanIdentifyTimerTick(object sender, EventArgs e)
        {
            // The WinForms timer ticks on the UI thread, so this normally redraws the indicator
            // cell on every 200-ms identify tick.
            if (!this.InvokeRequired)
            {
                DrawIndicators(null);
            }
        }

        private void OnUsbPreampConnectedChanged(object sender, EventArgs e)
        {
			bool connected = m_UsbPreampConnected.Value;
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { ShowUsbPreamp(connected); }));
		}

		/// <summary>
		/// Text is empty when disconnected, which clears cell 4 through DrawTextImage's empty-text
		/// path.
		/// </summary>
		private void ShowUsbPreamp(bool connected)
		{
			_usbPreamp = string.Empty;
			if (connected)
			{
				_usbPreamp = USB_PREAMP;
			}
			DrawUsbPreamp(null);
		}

        private void OnLocaleChanged(object sender, EventArgs e)
        {
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { UpdateAllFieldsForLocale(); }));
		}

		/// <summary>
		/// Re-runs the text builders whose output comes from localized names. Each call goes
		/// through the original handler, which re-reads its parameter and posts the update. Source
		/// and tracking are refreshed only when both of their parameters exist.
		/// </summary>
		private void UpdateAllFieldsForLocale()
        {
			// strings change with locale.
			if (m_autoAlignParam != null)
			{
				OnAutoAlignParamValueChanged(m_autoAlignParam, EventArgs.Empty);
			}
			if (m_inputPort != null)
			{
				OnInputPortChanged(m_inputPort, EventArgs.Empty);
			}
			if (m_freqRefUI != null)
			{
				OnRefOscChanged(m_freqRefUI, EventArgs.Empty);
			}
			if (this.m_autoAlignParam != null)
			{
				this.OnAutoAlignParamValueChanged(this.m_autoAlignParam, EventArgs.Empty);
			}
			if (m_allCorrections != null)
			{
				OnCorrectionChanged(m_allCorrections, EventArgs.Empty);
			}
			if ((m_intSrcAvailable == true) && (m_intSrcSeqState != null) && (m_intSrcRfState != null))
			{
				OnIntSrcStatusChanged(m_intSrcSeqState, EventArgs.Empty);
			}
			if ((m_showTrkOnBar != null) && (m_showRfOnBar != null))
			{
				OnTrackingStateChanged(m_showTrkOnBar, EventArgs.Empty);
			}
			if (m_UsbPreampConnected != null)
			{
				OnUsbPreampConnectedChanged(m_UsbPreampConnected, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Setting true enables and starts the clock timer; setting false stops it.
		/// </summary>
		public bool TimerEnabled
		{
			get
			{
				return m_timer.Enabled;
			}
			set
			{
				m_timer.Enabled = value;
				if (m_timer.Enabled)
				{
					m_timer.Start();
				}
				else
				{
					m_timer.Stop();
				}
			}
		}

		/// <summary>
		/// Current input selection used by the impedance, coupling and warning builders. Without a
		/// bound input port it reports the 50 Ω RF input, so those builders take their default
		/// branches.
		/// </summary>
		public SignalInput InputPort
		{
			get
			{
				if (m_inputPort == null)
					return SignalInput.RF50Ohm;
				return (SignalInput)m_inputPort.Value;
			}
		}
	}
}
