using System;
namespace Agilent.SA.AppCommon
{
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Keysight.SA.Data;

  /// <summary>
  /// Control for Softkeys that display Active Function with a label, title, annotation, and a toggle.
  /// 
  /// One label or two label buttons with image annotation
  /// </summary>
  public class ActiveFunctionButton : SoftKey
  {
    private string _binaryLeftText;
    private string _binaryRightText;
    private ActiveFunctionStyle _buttonStyle;

    //Default initializations
    private bool _binaryToggle = true;
    private bool _annotation = true;

    /// <summary> Set active state of the key. Internal use only. </summary>
    [Description("Set active state of the key. Internal use only.")]
    [DefaultValue(false)]
    internal bool Active { get; set; }

    /// <summary> Sets style of Active Function button. </summary>
    [Description("Select the button style for text settings."), DefaultValue(ActiveFunctionStyle.OneLabelOneData)]
    public ActiveFunctionStyle ButtonStyle
    {
      get { return _buttonStyle; }
      set
      {
        _buttonStyle = value;
        DoInvalidate();
      }
    }

    /// <summary> Returns or sets the text above the Binary annotation. When the the button is default, this the value will be "On" </summary>
    [Description("Enter left portion of toggleable text for the key")]
    [DefaultValue("AAA")]
    [Localizable(true)]
    public string BinaryLeftText
    {
      get { return _binaryLeftText; }
      set
      {
        _binaryLeftText = value;
        DoInvalidate();
      }
    }

    /// <summary> Returns or sets the text below the Binary annotation. When the the button is default, this the value will be "Off" </summary>
    [Description("Enter right portion of toggleable text for the key")]
    [DefaultValue("AAAAA")]
    [Localizable(true)]
    public string BinaryRightText
    {
      get { return _binaryRightText; }
      set
      {
        _binaryRightText = value;
        DoInvalidate();
      }
    }

    /// <summary>
    /// Function used to underline the left or right binary text. 
    /// </summary>
    [Description("Initialize the underline of the binary text to either left or right. Setting true underlines the left text.")]
    [DefaultValue(true)]
    [Browsable(false)]
    public bool BinaryToggle
    {
      get { return _binaryToggle; }
      set
      {
        _binaryToggle = value;
        DoInvalidate();
      }
    }

    /// <summary> Get or Set RotaryVisible, with different name to support both generated code and hand-written classes. </summary>
    [DefaultValue(true)]
    public bool BinaryDataVisible
    {
      // This is an alias for RotaryVisible, and it also repaints.
      get { return RotaryVisible; }
      set
      {
        RotaryVisible = value;
        DoInvalidate();
      }
    }

    /// <summary>
    /// Setting this equal to be true or false will change the visisbilityt to true or false. By default 
    /// this is true and the data part of the annoation will be visible. Setting it to false removes the 
    /// data part of the annotation, and leaves everything else visible.
    /// </summary>
    [Description("Setting true turns on the data part of the annoation, and false hides the data part of the annotation"), DefaultValue(true), Browsable(true)]
    public bool AnnotationVisible
    {
      get { return _annotation; }
      set
      {
        _annotation = value;
        Invalidate();
      }
    }

    #region Clicking and Paint
    /// <summary> handles click key press response </summary>
    protected override void OnClick(EventArgs e)
    {
      base.OnClick(e);
      // The exact type test means ActiveOneOfNSelectionButton gets only the base click handling,
      // while other subclasses still run the logic below.
      if (GetType().Equals(typeof(ActiveOneOfNSelectionButton))) return;

      // Clicks are ignored while help mode is on, so the key shows help without changing the
      // setting.
      if (AppHelpProvider.State)
      {
        //ignore the click
        return;
      }
      if (DisplayEnabled)
      {
        switch (_buttonStyle)
        {
          case ActiveFunctionStyle.OneLabelOneDataBinary:
          case ActiveFunctionStyle.OneLabelOneDataBinaryAutoMan:
            // In the binary styles, the first click only selects the key. Once it is selected,
            // later clicks toggle the boolean or step the enum.
            if (SelectedKeyState)
            {
              //We are already on the ILinkedParameter
              if (SelectedBooleanParameter != null)
              {
                // The boolean is toggled only while its rotary part is shown. A hidden choice
                // cannot be flipped by clicking.
                if (RotaryVisible)
                {
                  SelectedBooleanParameter.Value = !SelectedBooleanParameter.Value; //toggles the binary choice
                }
              }
              else if (SelectedEnumParameter != null)
              {
                SelectedEnumParameter.StepUp();
              }
            }
            else
            {
              this.KeyState = SoftKeyStates.Selected;
              SelectedKeyState = true;
            }
            break;
          case ActiveFunctionStyle.OneLabelOneDataBinaryOnOff:
            // In the OnOff style, a click on the Active key deselects it. A click on an inactive
            // key selects it only when the boolean is already true.
            if (Active) //only active when the key is already selected
            {
              if (SelectedBooleanParameter != null && RotaryVisible)
              {
                this.KeyState = SoftKeyStates.Normal;
                SelectedKeyState = false;
                Active = false;
              }
            }
            else //it is not therefore Active (pink) unless the parameter is false and it has already been selected
            {
              if (SelectedBooleanParameter != null && RotaryVisible && SelectedBooleanParameter.Value) //Link = set on
              {
                this.KeyState = SoftKeyStates.Selected;
                SelectedKeyState = true;
                Active = true;
              }
            }
            break;
          default:
            //For all other styles clicking on the key will alway active the key event.
            this.KeyState = SoftKeyStates.Selected;
            SelectedKeyState = true;
            break;
        }
        // The repaint happens only when the display is enabled, because a disabled key has not
        // changed state.
        Invalidate();
      }
    }

    /// <summary> Fills in the texts for the annotation in the lower portion of the button </summary>
    protected override void ConfigDrawTexts()
    {
      // if AnnotationVisible (_annotation) is true show the data otherwise make it ""
      var text = (_annotation) ? DataText : "";

      switch (_buttonStyle)
      {
        case ActiveFunctionStyle.OneLabelOneData:
          Style = KeyStyle.OneLabelOneRegular;
          KeyTexts = new[] { LabelText1, text };
          break;
        case ActiveFunctionStyle.TwoLabelsOneData:
          Style = KeyStyle.TwoLabelsOneRegular;
          KeyTexts = new[] { LabelText1, LabelText2, text };
          break;
        case ActiveFunctionStyle.OneLabelOneSupplementalOneData:
          Style = KeyStyle.OneLabelTwoRegulars;
          KeyTexts = new[] { LabelText1, SupplementalText, text };
          break;
        case ActiveFunctionStyle.OneLabelTwoSupplementalNoData:
          Style = KeyStyle.OneLabelTwoRegulars;
          KeyTexts = new[] { LabelText1, SupplementalText, SupplementalText2 };
          break;
        case ActiveFunctionStyle.OneLabelOneDataBinary:
        case ActiveFunctionStyle.OneLabelOneDataBinaryOnOff:
        case ActiveFunctionStyle.OneLabelOneDataBinaryAutoMan:
          if (DisplayEnabled)
          {
            Style = KeyStyle.OneLabelOneRegularRotary;
            KeyTexts = new[] { LabelText1, text };
            // Defaults are filled only while the text is null, and they are kept even if the style
            // changes later. OneLabelOneDataBinary gets no default, so its texts stay null unless
            // they are set.
            if (_binaryLeftText == null)
            {
              if (_buttonStyle == ActiveFunctionStyle.OneLabelOneDataBinaryOnOff) _binaryLeftText = "On";
              else if (_buttonStyle == ActiveFunctionStyle.OneLabelOneDataBinaryAutoMan) _binaryLeftText = "Auto";
            }
            if (_binaryRightText == null)
            {
              if (_buttonStyle == ActiveFunctionStyle.OneLabelOneDataBinaryOnOff) _binaryRightText = "Off";
              else if (_buttonStyle == ActiveFunctionStyle.OneLabelOneDataBinaryAutoMan) _binaryRightText = "Man";
            }
            RotaryTexts = new System.Collections.Generic.List<string> { _binaryLeftText, _binaryRightText };
            // Index 0 is the left text, so BinaryToggle true underlines the left text ("On" or
            // "Auto").
            this.RotarySelected = (this.BinaryToggle) ? 0 : 1;
          }
          else
          {
            KeyTexts = null;
            RotaryTexts = null;
            // While the display is disabled, no rotary entry is selected (-1 instead of 0 or 1).
            RotarySelected = -1;
          }
          break;
      }
    }

    /// <summary>
    ///  Custom drawing code.
    ///   Obtains the annotation value for whether or not the user has made the "Active Function" visible in the Displayhandler, and applies
    ///   this to the annotation bool.
    /// </summary>
    /// <param name="e">PaintEventArgs</param>
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      // ActiveOneOfNSelectionButton gets only the base paint, so it skips both the annotation sync
      // and DrawTexts here.
      if (GetType().Equals(typeof(ActiveOneOfNSelectionButton))) return;

      if (!DesignMode)
      {
        var panel = Parent as SoftPanel;
        if (panel != null)
        {
          // Each paint outside design mode overwrites _annotation from the parent SoftPanel, so a
          // value set through AnnotationVisible lasts only until the next paint under such a
          // parent.
          _annotation = panel.ActiveFunctionVisible;
        }
      }
      DrawTexts(e.Graphics);
    }
    #endregion

    #region Parameter Events

    private void ToggleButtonState(object val)  //for data events - pronounce this key is binary toggle type
    {
      //Enum IParams are used in binary style of this button
      if (SelectedEnumParameter != null)
      {
        // Any enum value change flips the underline without reading the new value. It stays in
        // step with the parameter only when every change moves to the other of two values.
        _binaryToggle = !_binaryToggle;     //toggles the rotary selection (for enum) 
      }
      //Boolean IParams are used in the on/off and boolean style of the button
      else if (SelectedBooleanParameter != null)
      {
        //Don't reset button style if this button style is on/off and being toggled on/off
        if (_buttonStyle != ActiveFunctionStyle.OneLabelOneDataBinaryOnOff)
        {
          // When the key is Active and the value turns false, the key is deselected. The OnOff
          // style is skipped because its own click handling already manages the selection state.
          if (Active && !(bool)val) //And is being toggled from on to off, special handling is required.
          {
            this.KeyState = SoftKeyStates.Normal;
            SelectedKeyState = false;
          }
        }

        _binaryToggle = (bool)val; //toggles the rotary selection (for boolean)
      }
    }
    #endregion
    

    /// <summary> Overrides base property for setting the boolean selection param
    /// in order to apply the value to the rotary selection. </summary>
    /// <value> Sets SelectedBooleanParameter parameter </value>
    public override IBooleanParameter SelectedBooleanParameter
    {
      get { return base.SelectedBooleanParameter; }
      set
      {
        base.SelectedBooleanParameter = value;
        if (value != null)
        {
          // This syncs the underline with the parameter when it is assigned. Assigning null leaves
          // BinaryToggle as it was.
          BinaryToggle = (bool)value.Value;
        }
      }
    }
    #region Data Events

    /// <summary> Data update per value change in the handler, overridden to map the button value style. </summary>
    protected override void OnEnumParamValueChanged(object sender, EventArgs e)
    {
      if (!(sender is IEnumParameter ep)) return;
      // The button state is updated through UIAction before the base handler runs. The
      // pattern-matched parameter is captured, so the value read is that parameter's own.
      UIAction(() => ToggleButtonState(ep.Value));
      base.OnEnumParamValueChanged(sender, e);
    }

    /// <summary> Data update per value change in the handler, overridden to map the button value style. </summary>
    protected override void OnBoolParamValueChanged(object sender, EventArgs e)
    {
      if (!(sender is IBooleanParameter bp)) return;
      UIAction(() => ToggleButtonState(bp.Value));
      base.OnBoolParamValueChanged(sender, e);
    }
    #endregion
    
  }
}
