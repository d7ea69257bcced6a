using System;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
    #region Declarations scoped to Dialogs
    #region CharSelectionEventArgs class
    /// <summary>
    /// Additional information provided when a virtual keyboard key is selected.
    /// </summary>
    /// <remarks><para><c>CharSelectionEventArgs</c> will supply more specific information
    /// when a key on a virtual keyboard (a key in a <see cref="PanelKeyboard"/>) is selected.
    /// <c>CharSelectionEventArgs</c> provides access to a <see cref="Glyph"/> object
    /// that will be one of several <c>Glyph</c> subtypes <see cref="UI.Gui.GlyphPrinting"/>,
    /// <see cref="UI.Gui.GlyphDeadKey"/>, or <see cref="UI.Gui.GlyphNonPrinting"/>.</para>
    /// 
    /// <para>Some virtual keyboard keys represent printable characters directly
    /// from the underlying character encoding; these keys provide a <c>GlyphPrinting</c>
    /// or <c>GlyphDeadKey</c> when selected. <c>GlyphPrinting</c> has a
    /// <see cref="UI.Gui.GlyphPrinting.CharCode">CharCode</see> property for the associated
    /// character; <c>GlyphDeadKey</c> has a <see cref="UI.Gui.GlyphPrinting.CharCode">CharCode</see> for the
    /// underlying printable character, a <see cref="UI.Gui.GlyphDeadKey.DiacriticCharCode">DiacriticCharCode</see>
    /// for the combining character, and a <see cref="UI.Gui.GlyphDeadKey.Text">Text</see>
    /// string the represents the composite value.</para>
    /// 
    /// <para>A virtual keyboard <i>Space</i> key has a <see cref="UI.Gui.GlyphNonPrinting.CharCode">CharCode</see>
    /// of 0x20, a <see cref="UI.Gui.GlyphNonPrinting.VirtualKey">VirtualKey</see> value of 32, and
    /// a value of <see cref="UI.Gui.GlyphNonPrinting.Text">Text</see> of <i>Space</i>. Other keys -- such
    /// as <i>Pause</i>, <i>Insert</i> and <i>Arrow</i> keys -- will return a <c>GlyphNonPrinting</c>.
    /// These keys will have a <i>0</i> <c>CharCode</c>, a <c>VirtualKey</c> of some value other than 32,
    /// and a <c>Text</c> value that indicates the key selected -- for instance "Left Arrow".</para></remarks>

    public sealed class CharSelectionEventArgs : EventArgs
    {
        /// <summary>
        /// Assigned only in the constructor; every property reads this same reference.
        /// </summary>
        private Glyph m_Glyph;

        /// <summary>
        /// Initialize a new <c>CharSelectEventArgs</c> instance.
        /// </summary>
        /// <param name="glyph">The glyph associated with a virtual keyboard key that was just selected.</param>
        /// <overloads>Create a new instance of an object.</overloads>

        public CharSelectionEventArgs(Glyph glyph)
        {
            // No null check. With a null glyph, Glyph returns null, VirtualKey returns 0 and
            // IsPrintable returns true.
            m_Glyph = glyph;
        }

        /// <summary>
        /// Gets the <see cref="Keysight.Ccl.Api.UI.Gui.Glyph"/> selected.
        /// </summary>
        /// <value>Type <see cref="Keysight.Ccl.Api.UI.Gui.Glyph"/> of the key selected.</value>
        /// <remarks><para><c>Glyph</c> will be one of several subtypes:
        /// <see cref="UI.Gui.GlyphPrinting"/>,
        /// <see cref="UI.Gui.GlyphDeadKey"/>, or <see cref="UI.Gui.GlyphNonPrinting"/>.</para>

        /// <para>The base type <see cref="UI.Gui.Glyph"/> supplies the <see cref="UI.Gui.Glyph.Text">Text</see>
        /// property for each key.</para></remarks>

        internal Glyph GlyphInternal
        {
            get { return m_Glyph; }
        }

        /// <summary>
        /// Gets the <see cref="Keysight.Ccl.Api.UI.Gui.Glyph"/> selected.
        /// </summary>
        /// <value>Type <see cref="Keysight.Ccl.Api.UI.Gui.Glyph"/> of the key selected.</value>
        /// <remarks><para><c>Glyph</c> will be one of several subtypes:
        /// <see cref="UI.Gui.GlyphPrinting"/>,
        /// <see cref="UI.Gui.GlyphDeadKey"/>, or <see cref="UI.Gui.GlyphNonPrinting"/>,
        /// which can also be known as the value returned by the <see cref="GlyphInternal"/> property.</para>

        /// <para>The base type <see cref="UI.Gui.Glyph"/> supplies the <see cref="UI.Gui.Glyph.Text">Text</see>
        /// property for each key.</para></remarks>

        public Glyph Glyph
        {
            // Public view of GlyphInternal; both return the glyph passed to the constructor.
            get { return GlyphInternal; }
        }

        /// <summary>
        /// Gets the operating-system-defined virtual key code for the virtual keyboard key pressed.
        /// </summary>
        /// <value>An integer containing the virtual key code of the keyboard key selected.</value>
        /// <remarks>
        /// <para>If the <see cref="Glyph"/> is of type <see cref="UI.Gui.GlyphNonPrinting"/>,
        /// <c>VirtualKey</c> returns the <see cref="UI.Gui.GlyphNonPrinting.VirtualKey">GlyphNonPrinting.VirtualKey</see>
        /// property value, otherwise a 0 will be returned.</para></remarks>

        public int VirtualKey
        {
            get
            {
                // Any glyph that is not a GlyphNonPrinting, including null, yields 0. So 0 does
                // not tell a printing key from a missing glyph or a non-printing key whose code is
                // 0.
                GlyphNonPrinting gnp = m_Glyph as GlyphNonPrinting;

                if (gnp != null)
                    return gnp.VirtualKey;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Gets whether the key pressed is printable.
        /// </summary>
        /// <value>Type <c>bool</c>, <b>true</b> if the key toggled is a printable key
        /// and <i>not</i> a control key, <b>false</b> otherwise.</value>
        /// <remarks><para>This property allows the designer/developer to decide
        /// whether a key should be printed/used (like letter, number, etc.) or
        /// whether (other key-specific) code should be run (like "BackSpace",
        /// "Space", and so on).</para>

        /// <para>For example, when a <b>Cancel</b> button of a <see cref="PanelNumeric"/> panel is selected,
        /// <b>False</b> will be returned; when a numeral like <b>7</b> is pressed, <b>True</b> will be returned.</para>
        /// 
        /// <para><b>True</b> will be returned for a <see cref="GlyphPrinting"/> and a <see cref="GlyphDeadKey"/>;
        /// otherwise, if <i>Space</i> is selected, <b>True</b> will be returned.</para>
        /// 
        /// <para><b>False</b> will only be returned for a <see cref="GlyphNonPrinting"/> that <i>isn't</i> a <i>Space</i>
        /// key -- keys like <i>Insert</i>, <i>Back Space</i>, and so on.</para></remarks>

        public bool IsPrintable
        {
            get
            {
                GlyphNonPrinting gnp = m_Glyph as GlyphNonPrinting;

                // Printing glyphs, dead-key glyphs and a null glyph all count as printable.
                if (gnp == null)
                    return true;

                // A non-printing glyph counts as printable only when its CharCode is 0x20;
                // VirtualKey is not consulted. A Space key (CharCode 0x20, VirtualKey 32) returns
                // true, while keys with CharCode 0 return false.
                return (gnp.CharCode == /*' '*/ 0x20);
            }
        }
    }
    #endregion
    #endregion
}
