/*
 * Shows sixteen one-of-N selection keys, labelled "MPA Corr 1" to "MPA Corr 16" across three pages
 * of six, six and four keys, and writes the pressed key's ButtonData into the integer parameter
 * given to the constructor. The constructor builds the keys, groups them into a OneOfNInfoList
 * bound to that parameter, and on activation highlights the key that matches the parameter's
 * current value. The panel also watches the boolean system value "Multiport Adapter Ready", and
 * whenever it reads false it steps its container back two panels.
 */
using System;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Agilent.SA.AppCommon;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
   /// <summary>
   /// This is the SoftPanel for MP Adapter Amplitude Correction page.
   ///
   /// </summary>
   public class MPAdapterAmptdCorrSelectPanelInfo : SoftPanelInfo
   {
      #region Private fields

      private ISystemDataService isd;
      /// <summary>
      /// Null if the system data entry is missing or is not an IBooleanParameter; every handler
      /// below checks for null before using it.
      /// </summary>
      private IBooleanParameter m_MPAdapterReady;
      #endregion // Private fileds
      #region protected fields
      /// <summary>
      /// Each key field starts null and is replaced in InitializeComponent by
      /// SoftKeyInfoFactory.CreateInstance, which is passed the current null field.
      /// </summary>
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr1Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr2Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr3Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr4Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr5Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr6Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr7Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr8Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr9Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr10Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr11Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr12Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr13Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr14Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr15Btn = null;
      protected IOneOfNSelectionSoftKeyInfo m_MPAdapterAmpCorr16Btn = null;
      #endregion // protected fields

      /// <summary>
      /// Holds the selected correction number; a value from 1 to 16 corresponds to the key with the
      /// same ButtonData.
      /// </summary>
      private IIntParameter _mpaCorrParam;

      //----------------------------------------
      // Constructor
      //----------------------------------------
      public MPAdapterAmptdCorrSelectPanelInfo(IDataDictionary dic, IIntParameter mpaAmpcorParam)
         : base(dic)
      {
         _mpaCorrParam = mpaAmpcorParam;
         // Must run before the array below is built, because the array copies the key fields and
         // they are still null until InitializeComponent assigns them.
         InitializeComponent();
         OneOfNInfoList oneOfNInfoList = new OneOfNInfoList(
                        new IOneOfNSelectionInfo[] {
                            m_MPAdapterAmpCorr1Btn,
                            m_MPAdapterAmpCorr2Btn,
                            m_MPAdapterAmpCorr3Btn,
                            m_MPAdapterAmpCorr4Btn,
                            m_MPAdapterAmpCorr5Btn,
                            m_MPAdapterAmpCorr6Btn,
                            m_MPAdapterAmpCorr7Btn,
                            m_MPAdapterAmpCorr8Btn,
                            m_MPAdapterAmpCorr9Btn,
                            m_MPAdapterAmpCorr10Btn,
                            m_MPAdapterAmpCorr11Btn,
                            m_MPAdapterAmpCorr12Btn,
                            m_MPAdapterAmpCorr13Btn,
                            m_MPAdapterAmpCorr14Btn,
                            m_MPAdapterAmpCorr15Btn,
                            m_MPAdapterAmpCorr16Btn});
         // Binding ties this group of keys to the parameter, so the group's one-of-N selection
         // follows the parameter's value.
         oneOfNInfoList.BindParameter = _mpaCorrParam;
         this.OneOfNInfoListCollection.Add(oneOfNInfoList);
         // Event Handlers
         ActiveContext = (sender, e) => { OnActiveContext(sender, e); UpdateKeys(); };
      }

      /// <summary>
      /// Looks up the ready flag and then creates, configures and adds each key in display order.
      /// Position restarts at 0 after each AddPageBreak, so key 7 and key 13 are both at position 0
      /// on their own pages. The ActiveContext handler set at the end is later replaced by the
      /// constructor's lambda, which calls OnActiveContext and then UpdateKeys.
      /// </summary>
      protected virtual void InitializeComponent()
      {
         isd = InstrumentServiceProvider.GetService<ISystemDataService>();
         m_MPAdapterReady = isd["Multiport Adapter Ready"] as IBooleanParameter;
         m_MPAdapterAmpCorr1Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr1Btn);
         m_MPAdapterAmpCorr2Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr2Btn);
         m_MPAdapterAmpCorr3Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr3Btn);
         m_MPAdapterAmpCorr4Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr4Btn);
         m_MPAdapterAmpCorr5Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr5Btn);
         m_MPAdapterAmpCorr6Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr6Btn);
         m_MPAdapterAmpCorr7Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr7Btn);
         m_MPAdapterAmpCorr8Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr8Btn);
         m_MPAdapterAmpCorr9Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr9Btn);
         m_MPAdapterAmpCorr10Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr10Btn);
         m_MPAdapterAmpCorr11Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr11Btn);
         m_MPAdapterAmpCorr12Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr12Btn);
         m_MPAdapterAmpCorr13Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr13Btn);
         m_MPAdapterAmpCorr14Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr14Btn);
         m_MPAdapterAmpCorr15Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr15Btn);
         m_MPAdapterAmpCorr16Btn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterAmpCorr16Btn);

         // 
         // m_MPAdapterAmpCorr1Btn
         // 
         this.m_MPAdapterAmpCorr1Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr1Btn.Enabled = true;
         this.m_MPAdapterAmpCorr1Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr1Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr1Btn.LabelText1 = "MPA Corr 1";
         this.m_MPAdapterAmpCorr1Btn.Name = "m_MPAdapterAmpCorr1Btn";
         this.m_MPAdapterAmpCorr1Btn.Position = 0;
         this.m_MPAdapterAmpCorr1Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr1Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr1Btn.Visible = true;
         this.m_MPAdapterAmpCorr1Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPadapterAmpCorr1Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr1Btn.ButtonData = 1;
         this.m_MPAdapterAmpCorr1Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr1Btn);
         // 
         // m_MPAdapterAmpCorr2Btn
         // 
         this.m_MPAdapterAmpCorr2Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr2Btn.Enabled = true;
         this.m_MPAdapterAmpCorr2Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr2Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr2Btn.LabelText1 = "MPA Corr 2";
         this.m_MPAdapterAmpCorr2Btn.Name = "m_MPAdapterAmpCorr2Btn";
         this.m_MPAdapterAmpCorr2Btn.Position = 1;
         this.m_MPAdapterAmpCorr2Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr2Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr2Btn.Visible = true;
         this.m_MPAdapterAmpCorr2Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPadapterAmpCorr2Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr2Btn.ButtonData = 2;
         this.m_MPAdapterAmpCorr2Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr2Btn);
         // 
         // m_MPAdapterAmpCorr3Btn
         // 
         this.m_MPAdapterAmpCorr3Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr3Btn.Enabled = true;
         this.m_MPAdapterAmpCorr3Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr3Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr3Btn.LabelText1 = "MPA Corr 3";
         this.m_MPAdapterAmpCorr3Btn.Name = "m_MPAdapterAmpCorr3Btn";
         this.m_MPAdapterAmpCorr3Btn.Position = 2;
         this.m_MPAdapterAmpCorr3Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr3Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr3Btn.Visible = true;
         this.m_MPAdapterAmpCorr3Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr3Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr3Btn.ButtonData = 3;
         this.m_MPAdapterAmpCorr3Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr3Btn);
         // 
         // m_MPAdapterAmpCorr4Btn
         // 
         this.m_MPAdapterAmpCorr4Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr4Btn.Enabled = true;
         this.m_MPAdapterAmpCorr4Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr4Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr4Btn.LabelText1 = "MPA Corr 4";
         this.m_MPAdapterAmpCorr4Btn.Name = "m_MPAdapterAmpCorr4Btn";
         this.m_MPAdapterAmpCorr4Btn.Position = 3;
         this.m_MPAdapterAmpCorr4Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr4Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr4Btn.Visible = true;
         this.m_MPAdapterAmpCorr4Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr4Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr4Btn.ButtonData = 4;
         this.m_MPAdapterAmpCorr4Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr4Btn);
         // 
         // m_MPAdapterAmpCorr5Btn
         // 
         this.m_MPAdapterAmpCorr5Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr5Btn.Enabled = true;
         this.m_MPAdapterAmpCorr5Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr5Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr5Btn.LabelText1 = "MPA Corr 5";
         this.m_MPAdapterAmpCorr5Btn.Name = "m_MPAdapterAmpCorr5Btn";
         this.m_MPAdapterAmpCorr5Btn.Position = 4;
         this.m_MPAdapterAmpCorr5Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr5Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr5Btn.Visible = true;
         this.m_MPAdapterAmpCorr5Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr5Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr5Btn.ButtonData = 5;
         this.m_MPAdapterAmpCorr5Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr5Btn);
         // 
         // m_MPAdapterAmpCorr6Btn
         // 
         this.m_MPAdapterAmpCorr6Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr6Btn.Enabled = true;
         this.m_MPAdapterAmpCorr6Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr6Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr6Btn.LabelText1 = "MPA Corr 6";
         this.m_MPAdapterAmpCorr6Btn.Name = "m_MPAdapterAmpCorr6Btn";
         this.m_MPAdapterAmpCorr6Btn.Position = 5;
         this.m_MPAdapterAmpCorr6Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr6Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr6Btn.Visible = true;
         this.m_MPAdapterAmpCorr6Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr6Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr6Btn.ButtonData = 6;
         this.m_MPAdapterAmpCorr6Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr6Btn);
         // 
         // Page break
         // 
         this.AddPageBreak();

         // 
         // m_MPAdapterAmpCorr7Btn
         // 
         this.m_MPAdapterAmpCorr7Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr7Btn.Enabled = true;
         this.m_MPAdapterAmpCorr7Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr7Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr7Btn.LabelText1 = "MPA Corr 7";
         this.m_MPAdapterAmpCorr7Btn.Name = "m_MPAdapterAmpCorr7Btn";
         this.m_MPAdapterAmpCorr7Btn.Position = 0;
         this.m_MPAdapterAmpCorr7Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr7Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr7Btn.Visible = true;
         this.m_MPAdapterAmpCorr7Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPadapterAmpCorr7Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr7Btn.ButtonData = 7;
         this.m_MPAdapterAmpCorr7Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr7Btn);
         // 
         // m_MPAdapterAmpCorr8Btn
         // 
         this.m_MPAdapterAmpCorr8Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr8Btn.Enabled = true;
         this.m_MPAdapterAmpCorr8Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr8Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr8Btn.LabelText1 = "MPA Corr 8";
         this.m_MPAdapterAmpCorr8Btn.Name = "m_MPAdapterAmpCorr8Btn";
         this.m_MPAdapterAmpCorr8Btn.Position = 1;
         this.m_MPAdapterAmpCorr8Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr8Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr8Btn.Visible = true;
         this.m_MPAdapterAmpCorr8Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr8Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr8Btn.ButtonData = 8;
         this.m_MPAdapterAmpCorr8Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr8Btn);
         // 
         // m_MPAdapterAmpCorr9Btn
         // 
         this.m_MPAdapterAmpCorr9Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr9Btn.Enabled = true;
         this.m_MPAdapterAmpCorr9Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr9Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr9Btn.LabelText1 = "MPA Corr 9";
         this.m_MPAdapterAmpCorr9Btn.Name = "m_MPAdapterAmpCorr9Btn";
         this.m_MPAdapterAmpCorr9Btn.Position = 2;
         this.m_MPAdapterAmpCorr9Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr9Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr9Btn.Visible = true;
         this.m_MPAdapterAmpCorr9Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr9Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr9Btn.ButtonData = 9;
         this.m_MPAdapterAmpCorr9Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr9Btn);
         // 
         // m_MPAdapterAmpCorr10Btn
         // 
         this.m_MPAdapterAmpCorr10Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr10Btn.Enabled = true;
         this.m_MPAdapterAmpCorr10Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr10Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr10Btn.LabelText1 = "MPA Corr 10";
         this.m_MPAdapterAmpCorr10Btn.Name = "m_MPAdapterAmpCorr10Btn";
         this.m_MPAdapterAmpCorr10Btn.Position = 3;
         this.m_MPAdapterAmpCorr10Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr10Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr10Btn.Visible = true;
         this.m_MPAdapterAmpCorr10Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr10Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr10Btn.ButtonData = 10;
         this.m_MPAdapterAmpCorr10Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr10Btn);
         // 
         // m_MPAdapterAmpCorr11Btn
         // 
         this.m_MPAdapterAmpCorr11Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr11Btn.Enabled = true;
         this.m_MPAdapterAmpCorr11Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr11Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr11Btn.LabelText1 = "MPA Corr 11";
         this.m_MPAdapterAmpCorr11Btn.Name = "m_MPAdapterAmpCorr11Btn";
         this.m_MPAdapterAmpCorr11Btn.Position = 4;
         this.m_MPAdapterAmpCorr11Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr11Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr11Btn.Visible = true;
         this.m_MPAdapterAmpCorr11Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr11Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr11Btn.ButtonData = 11;
         this.m_MPAdapterAmpCorr11Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr11Btn);
         // 
         // m_MPAdapterAmpCorr12Btn
         // 
         this.m_MPAdapterAmpCorr12Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr12Btn.Enabled = true;
         this.m_MPAdapterAmpCorr12Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr12Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr12Btn.LabelText1 = "MPA Corr 12";
         this.m_MPAdapterAmpCorr12Btn.Name = "m_MPAdapterAmpCorr12Btn";
         this.m_MPAdapterAmpCorr12Btn.Position = 5;
         this.m_MPAdapterAmpCorr12Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr12Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr12Btn.Visible = true;
         this.m_MPAdapterAmpCorr12Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr12Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr12Btn.ButtonData = 12;
         this.m_MPAdapterAmpCorr12Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr12Btn);
         // 
         // Page break
         // 
         this.AddPageBreak();

         // 
         // m_MPAdapterAmpCorr13Btn
         // 
         this.m_MPAdapterAmpCorr13Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr13Btn.Enabled = true;
         this.m_MPAdapterAmpCorr13Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr13Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr13Btn.LabelText1 = "MPA Corr 13";
         this.m_MPAdapterAmpCorr13Btn.Name = "m_MPAdapterAmpCorr13Btn";
         this.m_MPAdapterAmpCorr13Btn.Position = 0;
         this.m_MPAdapterAmpCorr13Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr13Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr13Btn.Visible = true;
         this.m_MPAdapterAmpCorr13Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr13Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr13Btn.ButtonData = 13;
         this.m_MPAdapterAmpCorr13Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr13Btn);
         // 
         // m_MPAdapterAmpCorr14Btn
         // 
         this.m_MPAdapterAmpCorr14Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr14Btn.Enabled = true;
         this.m_MPAdapterAmpCorr14Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr14Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr14Btn.LabelText1 = "MPA Corr 14";
         this.m_MPAdapterAmpCorr14Btn.Name = "m_MPAdapterAmpCorr14Btn";
         this.m_MPAdapterAmpCorr14Btn.Position = 1;
         this.m_MPAdapterAmpCorr14Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr14Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr14Btn.Visible = true;
         this.m_MPAdapterAmpCorr14Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr14Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr14Btn.ButtonData = 14;
         this.m_MPAdapterAmpCorr14Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr14Btn);
         // 
         // m_MPAdapterAmpCorr15Btn
         // 
         this.m_MPAdapterAmpCorr15Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr15Btn.Enabled = true;
         this.m_MPAdapterAmpCorr15Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr15Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr15Btn.LabelText1 = "MPA Corr 15";
         this.m_MPAdapterAmpCorr15Btn.Name = "m_MPAdapterAmpCorr15Btn";
         this.m_MPAdapterAmpCorr15Btn.Position = 2;
         this.m_MPAdapterAmpCorr15Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr15Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr15Btn.Visible = true;
         this.m_MPAdapterAmpCorr15Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr15Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr15Btn.ButtonData = 15;
         this.m_MPAdapterAmpCorr15Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr15Btn);
         // 
         // m_MPAdapterAmpCorr16Btn
         // 
         this.m_MPAdapterAmpCorr16Btn.ButtonStyle = ImmediateActionStyle.OneLabel;
         this.m_MPAdapterAmpCorr16Btn.Enabled = true;
         this.m_MPAdapterAmpCorr16Btn.HelpContext = -1;
         this.m_MPAdapterAmpCorr16Btn.KeyState = SoftKeyStates.Normal;
         this.m_MPAdapterAmpCorr16Btn.LabelText1 = "MPA Corr 16";
         this.m_MPAdapterAmpCorr16Btn.Name = "m_MPAdapterAmpCorr16Btn";
         this.m_MPAdapterAmpCorr16Btn.Position = 3;
         this.m_MPAdapterAmpCorr16Btn.SupplementalText = "";
         this.m_MPAdapterAmpCorr16Btn.UserEnabled = false;
         this.m_MPAdapterAmpCorr16Btn.Visible = true;
         this.m_MPAdapterAmpCorr16Btn.BranchContext = SoftPanelInfo.ReturnToPrevious;
         // 
         // m_MPAdapterAmpCorr16Btn ButtonData
         // 
         this.m_MPAdapterAmpCorr16Btn.ButtonData = 16;
         this.m_MPAdapterAmpCorr16Btn.Click = OnClickMPAdapterAmpCor;
         this.Add(m_MPAdapterAmpCorr16Btn);

         // 
         // MPAdapterAmoptdCorrSelectPanel
         // 
         this.Name = "MPAdapterAmptdCorrSelectPanel";
         this.Title = "MPA Correction";
         this.HelpContext = -1;

         ActiveContext = OnActiveContext;
      }
      #region UpdateKeys
      /// <summary>
      /// Resets every key to Normal first, so at most one key is ever left Selected.
      /// </summary>
      private void UpdateKeys()
      {
         // first, clear all keys
         m_MPAdapterAmpCorr1Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr2Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr3Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr4Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr5Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr6Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr7Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr8Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr9Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr10Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr11Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr12Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr13Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr14Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr15Btn.KeyState = SoftKeyStates.Normal;
         m_MPAdapterAmpCorr16Btn.KeyState = SoftKeyStates.Normal;
         // here is the special one
         if (_mpaCorrParam != null)
         {
            // A value of 9, for example, selects key 9, which sits at position 2 on the second
            // page. A value outside 1 to 16, or a null parameter, leaves all keys Normal.
            switch (_mpaCorrParam.Value)
            {
               case 1:
                  m_MPAdapterAmpCorr1Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 2:
                  m_MPAdapterAmpCorr2Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 3:
                  m_MPAdapterAmpCorr3Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 4:
                  m_MPAdapterAmpCorr4Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 5:
                  m_MPAdapterAmpCorr5Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 6:
                  m_MPAdapterAmpCorr6Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 7:
                  m_MPAdapterAmpCorr7Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 8:
                  m_MPAdapterAmpCorr8Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 9:
                  m_MPAdapterAmpCorr9Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 10:
                  m_MPAdapterAmpCorr10Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 11:
                  m_MPAdapterAmpCorr11Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 12:
                  m_MPAdapterAmpCorr12Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 13:
                  m_MPAdapterAmpCorr13Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 14:
                  m_MPAdapterAmpCorr14Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 15:
                  m_MPAdapterAmpCorr15Btn.KeyState = SoftKeyStates.Selected;
                  break;
               case 16:
                  m_MPAdapterAmpCorr16Btn.KeyState = SoftKeyStates.Selected;
                  break;
            }
         }
      }
      #endregion

      /// <summary>
      /// Queues the ready check on the SoftPanel, so the panel backs out right after it is shown if
      /// the adapter is already not ready, not only when the flag changes later.
      /// </summary>
      void OnActiveContext(object sender, EventArgs e)
      {
         if (m_MPAdapterReady != null)
            ControlsHelper.SafeBeginInvoke(this.SoftPanel, () => OnMPAdapterReadyValueChanged(this, EventArgs.Empty));
      }

      /// <summary>
      /// Subscribing here and unsubscribing in DisconnectEvents keeps the ready flag from holding a
      /// handler on this panel while its events are disconnected.
      /// </summary>
      protected override void ConnectEvents()
      {
         base.ConnectEvents();
         if (m_MPAdapterReady != null)
         {
            m_MPAdapterReady.AfterValueChanged += OnMPAdapterReadyValueChanged;
         }
      }

      protected override void DisconnectEvents()
      {
         base.DisconnectEvents();
         if (m_MPAdapterReady != null)
         {
            m_MPAdapterReady.AfterValueChanged -= OnMPAdapterReadyValueChanged;
         }
      }

      void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
      {
         // The work is marshalled onto ParentControl, because AfterValueChanged can be raised
         // outside the UI flow.
         ControlsHelper.SafeBeginInvoke(this.ParentControl, 
            () =>
            {
               // The flag is read when the queued delegate runs, not when it was queued, so it
               // uses the latest value.
               if (!m_MPAdapterReady.Value)
               {
                  SoftPanelContainer container = this.ParentControl as SoftPanelContainer;
                  if (container != null)
                  {
                     // Two calls to Previous step back two levels from this panel. If the parent
                     // is not a SoftPanelContainer, nothing happens.
                     container.Previous();
                     container.Previous();
                  }
               }
            }
           );
      }

      /// <summary>
      /// The sender's ButtonData is cast to int and written to the parameter; pressing "MPA Corr
      /// 12" sets the value to 12. The new value then appears as the Selected key the next time
      /// UpdateKeys runs.
      /// </summary>
      void OnClickMPAdapterAmpCor(object sender, EventArgs e)
      {
         OneOfNSelectionButton button = sender as OneOfNSelectionButton;
         _mpaCorrParam.Value = (int)button.ButtonData;
      }
   }
}
