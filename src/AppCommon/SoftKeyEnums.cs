namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Layout styles of an active function soft key.
    /// </summary>
    public enum ActiveFunctionStyle
    {
        /// <summary>
        /// The names give the number of label, supplemental and data text lines the key draws.
        /// </summary>
        OneLabelOneData,
        TwoLabelsOneData,
        OneLabelOneSupplementalOneData,
        OneLabelOneDataBinary,
        OneLabelOneDataBinaryOnOff,
        OneLabelOneDataBinaryAutoMan,
        OneLabelTwoSupplementalNoData,
        OneLabelOneData_noColon,
        RepeatableActiveFunction,
        Tabular
    }

    /// <summary>
    /// Layout styles of an active one-of-N selection soft key.
    /// </summary>
    public enum ActiveOneOfNSelectionStyle
    {
        OneLabelOneData,
        TwoLabelsOneData,
        OneLabelOneSupplementalOneData
    }

    /// <summary>
    /// Layout styles of a binary or rotary soft key.
    /// </summary>
    public enum BinaryRotaryFunctionStyle
    {
        /// <summary>
        /// Binary keys have two positions, 3Rotary and 4Rotary have three and four, NRotary any
        /// number.
        /// </summary>
        OneLabelBinary,
        OneLabel3Rotary,
        OneLabel4Rotary,
        OneLabelNRotary,
        TwoLabelBinary,
        TwoLabel3Rotary,
        TwoLabel4Rotary,
        OneLabelOneSupplementalBinary,
        OneLabelOneSupplemental3Rotary,
        OneLabelOneSupplemental4Rotary
    }

    /// <summary>
    /// Positions of a binary toggle.
    /// </summary>
    public enum BinaryToggle
    {
        /// <summary>
        /// Matches the two texts of a binary key, left first.
        /// </summary>
        Left,
        Right,
        /// <summary>
        /// Same as Left.
        /// </summary>
        Yes = Left
    }

    /// <summary>
    /// Layout styles of a branch soft key.
    /// </summary>
    public enum BranchStyle
    {
        OneLabel,
        TwoLabels,
        ThreeLabels,
        OneLabelOneSupplemental,
        OneLabelTwoSupplemental,
        TwoLabelsOneSupplemental,
        OneLabelOneIndirectPB,
        TwoLabelsOneIndirectPB
    }

    /// <summary>
    /// Layout styles of a green soft key.
    /// </summary>
    public enum GreenButtonStyle
    {
        OneLabel,
        TwoLabel,
        ThreeLabel
    }

    /// <summary>
    /// Look of the user interface.
    /// </summary>
    public enum GuiStyle
    {
        Embedded,
        Standard
    }

    /// <summary>
    /// Layout styles of an immediate action soft key.
    /// </summary>
    public enum ImmediateActionStyle
    {
        OneLabel,
        TwoLabels,
        ThreeLabels,
        OneLabelOneSupplemental,
        OneLabelTwoSupplemental,
        TwoLabelsOneSupplemental
    }

    /// <summary>
    /// Layout styles of a one-of-N branch soft key.
    /// </summary>
    public enum OneOfNBranchStyle
    {
        OneLabelOneReadback,
        TwoLabelOneReadback,
        OneLabelOneReadbackOneSupplemental,
        OneLabelTwoReadback
    }

    /// <summary>
    /// Positions of a three way rotary toggle.
    /// </summary>
    public enum Rotary3Toggle
    {
        /// <summary>
        /// Used with the 3Rotary styles.
        /// </summary>
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Positions of a four way rotary toggle.
    /// </summary>
    public enum Rotary4Toggle
    {
        /// <summary>
        /// Used with the 4Rotary styles.
        /// </summary>
        Left,
        CenterLeft,
        CenterRight,
        Right
    }

    /// <summary>
    /// Layout styles of a rotary soft key.
    /// </summary>
    public enum RotaryStyle
    {
        OneLabelBinary,
        OneLabelRotary,
        TwoLabelBinary,
        TwoLabelRotary,
        OneLabelOneSupplementalBinary,
        OneLabelOneSupplementalRotary
    }

    /// <summary>
    /// Color schemes of the soft keys.
    /// </summary>
    internal enum Schemes
    {
        Blue,
        BluePushed,
        BlueSelected,
        Green,
        WindowsDefault
    }

    /// <summary>
    /// Positions of a soft key in the soft panel.
    /// </summary>
    public enum SoftKeyPosition
    {
        /// <summary>
        /// Seven positions, one per soft key in a panel.
        /// </summary>
        Position1,
        Position2,
        Position3,
        Position4,
        Position5,
        Position6,
        Position7
    }

    /// <summary>
    /// Outline shapes of a soft key.
    /// </summary>
    public enum SoftKeyShape
    {
        Rounded,
        Rectangular,
        /// <summary>
        /// Same as Rounded.
        /// </summary>
        Round = Rounded
    }

    /// <summary>
    /// Drawing states of a soft key.
    /// </summary>
    public enum SoftKeyStates
    {
        Normal,
        MouseOver,
        Pushed,
        Selected,
        SelectedUnavailable,
        Outline,
        Highlit,
        SelectedInactive
    }

    /// <summary>
    /// Drawing states of a soft panel.
    /// </summary>
    public enum SoftPanelStates
    {
        Normal,
        Outline
    }

    /// <summary>
    /// Kinds of soft panel.
    /// </summary>
    public enum SoftPanelType
    {
        Default,
        Save
    }
}
