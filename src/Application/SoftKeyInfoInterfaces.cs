using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Describes a soft key.
    /// </summary>
    public interface ISoftKeyInfo : IOneOfNSelectionInfo, IBranchInfo, IDisposable
    {
        /// <summary>
        /// Event handlers are held as settable properties rather than events, so assigning replaces
        /// any earlier handler.
        /// </summary>
        PaintEventHandler Paint { get; set; }
        EventHandler DisabledClick { get; set; }
        EventHandler Click { get; set; }
        SoftKeyStates KeyState { get; set; }
        int HelpContext { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        bool UserEnabled { get; set; }
        string Name { get; set; }
        Image KeyImage { get; set; }
        int Position { get; set; }
        /// <summary>
        /// Each derived interface hides this with its own style enum; this property carries it as a
        /// plain Enum.
        /// </summary>
        Enum ButtonStyle { get; set; }
        bool SelectedKeyState { get; set; }
        bool InAllPages { get; set; }
        /// <summary>
        /// Optional properties set through SetOptionalProperty are kept in this table.
        /// </summary>
        Hashtable Properties { get; }
        SoftKey SoftKey { get; }
        string DataText { get; set; }
        List<string> RotaryTexts { get; set; }
        void SetOptionalProperty(string name, object value);
        /// <summary>
        /// Builds the key control that SoftKey then returns.
        /// </summary>
        SoftKey CreateSoftKey();
        void ApplyProperties();
        /// <summary>
        /// BindEvents and UnbindEvents attach and detach the handlers held above.
        /// </summary>
        void BindEvents();
        void UnbindEvents();
        /// <summary>
        /// The header names the resource entries the key's texts are read from.
        /// </summary>
        void SetPropertiesFromResource(string header, ResourceManager res);
        void SetMultilineLabels(string mulitLineText);
        void SetMultilineSupplemental(string multilineText);
        void SetMultilineReadback(string multilineText);
    }

    /// <summary>
    /// Data a soft key carries when it is one of N selections.
    /// </summary>
    public interface IOneOfNSelectionInfo
    {
        object ButtonData { get; set; }
    }

    /// <summary>
    /// Branch information of a soft key.
    /// </summary>
    public interface IBranchInfo
    {
        /// <summary>
        /// The panel a branch key opens and the one-of-N menu it may show.
        /// </summary>
        SoftPanelActivationInfo BranchContext { get; set; }
        OneOfNMenuInfo OneOfNMenuInfo { get; set; }
        bool AutoExpandOneOfNMenu { get; set; }
    }

    /// <summary>
    /// Auto state of a soft key.
    /// </summary>
    public interface IAutoInfo
    {
        bool Auto { get; set; }
    }

    /// <summary>
    /// Message box shown by an alert soft key.
    /// </summary>
    public interface IAlertKeyInfo
    {
        string MsgBoxCaption { get; set; }
        string MsgBoxMessage { get; set; }
        MessageBoxButtons MsgBoxButtons { get; set; }
        MessageBoxIcon MsgBoxIcon { get; set; }
        bool MsgBoxCheckBox { get; set; }
        /// <summary>
        /// Boolean parameter that holds the state of the message box check box.
        /// </summary>
        IBooleanParameter MsgBoxCheckBoxChecked { get; set; }
    }

    /// <summary>
    /// Describes an active function soft key.
    /// </summary>
    public interface IActiveFunctionSoftKeyInfo : ISoftKeyInfo
    {
        IParameter SelectedDataParameter { get; set; }
        IEnumParameter SelectedEnumParameter { get; set; }
        IBooleanParameter SelectedBooleanParameter { get; set; }
        /// <summary>
        /// Hides ISoftKeyInfo.ButtonStyle with the active function styles.
        /// </summary>
        new ActiveFunctionStyle ButtonStyle { get; set; }
        string LabelText1 { get; set; }
        string LabelText2 { get; set; }
        string SupplementalText { get; set; }
        string SupplementalText2 { get; set; }
        string BinaryLeftText { get; set; }
        string BinaryRightText { get; set; }
        /// <summary>
        /// Which of BinaryLeftText and BinaryRightText is selected.
        /// </summary>
        bool BinaryToggle { get; set; }
        bool BinaryVisible { get; set; }
        bool Annotation { get; set; }
    }

    /// <summary>
    /// Describes an active one-of-N selection soft key.
    /// </summary>
    public interface IActiveOneOfNSelectionSoftKeyInfo : IActiveFunctionSoftKeyInfo
    {
        new ActiveOneOfNSelectionStyle ButtonStyle { get; set; }
    }

    /// <summary>
    /// Describes a branch soft key.
    /// </summary>
    public interface IBranchSoftKeyInfo : ISoftKeyInfo
    {
        new BranchStyle ButtonStyle { get; set; }
        string IndirectText { get; set; }
        string LabelText1 { get; set; }
        string LabelText2 { get; set; }
        string LabelText3 { get; set; }
        string SupplementalText { get; set; }
        string SupplementalText2 { get; set; }
    }

    /// <summary>
    /// Describes a branch soft key that shows a message box first.
    /// </summary>
    public interface IAlertBranchSoftkeyInfo : IBranchSoftKeyInfo, IAlertKeyInfo
    {
        IBooleanParameter CheckBoxBoolParameter { get; set; }
    }

    /// <summary>
    /// Describes a rotary soft key.
    /// </summary>
    public interface IRotarySoftKeyInfo : ISoftKeyInfo
    {
        IEnumParameter SelectedEnumParameter { get; set; }
        IBooleanParameter SelectedBooleanParameter { get; set; }
        new RotaryStyle ButtonStyle { get; set; }
        string LabelText1 { get; set; }
        string LabelText2 { get; set; }
        string SupplementalText { get; set; }
        /// <summary>
        /// The overloads add rotary positions from a label and value, enum values, an enum or
        /// boolean parameter, or a true and false text pair.
        /// </summary>
        void AddElement(string label, object element);
        void AddElement(Enum[] elements);
        void AddElement(IEnumParameter parameter);
        void AddElement(IBooleanParameter parameter);
        void AddElement(string trueText, string falseText);
        void UpdateElementText(string label, object element);
    }

    /// <summary>
    /// Describes a rotary soft key that shows a message box first.
    /// </summary>
    public interface IAlertRotarySoftkeyInfo : IRotarySoftKeyInfo, IAlertKeyInfo
    {
        IBooleanParameter CheckBoxBoolParameter { get; set; }
    }

    /// <summary>
    /// Describes a one-of-N soft key with an auto state.
    /// </summary>
    public interface IAutoOneOfNSoftKeyInfo : ISoftKeyInfo, IAutoInfo
    {
        IBooleanParameter AutoParameter { get; set; }
        IEnumParameter SelectedEnumParameter { get; set; }
        IBooleanParameter SelectedBooleanParameter { get; set; }
        string Readback1 { get; set; }
        string LabelText1 { get; set; }
    }

    /// <summary>
    /// Describes an immediate action soft key.
    /// </summary>
    public interface IImmediateActionSoftKeyInfo : ISoftKeyInfo
    {
        new ImmediateActionStyle ButtonStyle { get; set; }
        string LabelText1 { get; set; }
        string LabelText2 { get; set; }
        string LabelText3 { get; set; }
        string SupplementalText { get; set; }
        string SupplementalText2 { get; set; }
    }

    /// <summary>
    /// Describes an immediate action soft key with an auto state.
    /// </summary>
    public interface IAutoSoftKeyInfo : IImmediateActionSoftKeyInfo, IAutoInfo
    {
        IBooleanParameter SelectedBooleanParameter { get; set; }
    }

    /// <summary>
    /// Describes an immediate action soft key that shows an icon.
    /// </summary>
    public interface IImmediateActionWithImageSoftKeyInfo : IImmediateActionSoftKeyInfo
    {
        Bitmap IconImage { get; set; }
    }

    /// <summary>
    /// Describes a green soft key.
    /// </summary>
    public interface IGreenSoftKeyInfo : ISoftKeyInfo
    {
        new GreenButtonStyle ButtonStyle { get; set; }
        string LabelText1 { get; set; }
        string LabelText2 { get; set; }
        string LabelText3 { get; set; }
    }

    /// <summary>
    /// Describes the soft key that pages through a menu.
    /// </summary>
    public interface IMoreSoftKeyInfo : ISoftKeyInfo
    {
        /// <summary>
        /// CurrentMorePage and PageOffset track the shown page of NumberOfPages; NextPage moves on
        /// and returns the new page.
        /// </summary>
        int NumberOfPages { get; set; }
        int CurrentMorePage { get; set; }
        int PageOffset { get; set; }
        int NextPage();
    }

    /// <summary>
    /// Describes a one-of-N branch soft key.
    /// </summary>
    public interface IOneOfNBranchSoftKeyInfo : ISoftKeyInfo
    {
        new OneOfNBranchStyle ButtonStyle { get; set; }
        IEnumParameter SelectedEnumParameter { get; set; }
        IParameter SelectedDataParameter { get; set; }
        string Readback1 { get; set; }
        string Readback2 { get; set; }
        string LabelText1 { get; set; }
        string LabelText2 { get; set; }
        string SupplementalText { get; set; }
    }

    /// <summary>
    /// Describes a soft key that opens a one-of-N menu.
    /// </summary>
    public interface IOneOfNMenuSoftKeyInfo : ISoftKeyInfo
    {
        new OneOfNBranchStyle ButtonStyle { get; set; }
        string Readback1 { get; set; }
        string Readback2 { get; set; }
        string LabelText1 { get; set; }
        string LabelText2 { get; set; }
        string SupplementalText { get; set; }
        void Add(ISoftKeyInfo softkey);
        void Add(BlankKeyInfo blankKey);
        void Add(PageBreakInfo pageBreak);
        void Add(SeparatorInfo separator);
        void Add(object paramValue, int helpContext);
        void Add(object paramValue, string label, int helpContext);
        void Add(object paramValue, string label, string supplemental, int helpContext);
        /// <summary>
        /// All texts are optional; a help context of -1 is the default.
        /// </summary>
        void Add(object paramValue, string label = null, string supplemental = null, string readback = null, int helpContext = -1, Image keyImage = null);
        /// <summary>
        /// The Add overloads append entries to Key in the order they are called.
        /// </summary>
        int AutoReturn { get; set; }
        string MenuTitle { get; set; }
        IParameter Param { get; set; }
        List<object> Key { get; }
        /// <summary>
        /// Updates the readback texts from the current parameter value.
        /// </summary>
        void RefreshReadback();
    }

    /// <summary>
    /// User interface of the save and recall panels.
    /// </summary>
    public interface ISaveRecallUI
    {
        /// <summary>
        /// Panels are registered per type and application, either as a control or as activation
        /// info.
        /// </summary>
        void Register(SaveRecallPanelType pnlType, string appName, UserControl panel);
        void Register(SaveRecallPanelType pnlType, string appName, SoftPanelActivationInfo actInfo);
        UserControl GetPanel(SaveRecallPanelType pnlType);
        object GetPanelObj(SaveRecallPanelType pnlType);
        SoftPanelActivationInfo GetPanelActivationInfo(SaveRecallPanelType pnlType);
        void AddSoftPanelContainer(string modeName, UserControl container);
        bool FindSoftPanelContainer(string modeName);
        void RemoveSoftPanelContainer(string modeName);
        Control ParentControl { get; set; }
        UserControl SoftPanelContainer { get; set; }
    }

    /// <summary>
    /// Handler for events that carry a string.
    /// </summary>
    public delegate void StringEventArgsDelegate(object sender, StringEventArgs e);

    /// <summary>
    /// Builds the text shown for a parameter.
    /// </summary>
    public delegate string StringUpdaterDelegate(IParameter p);
}
