using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Keysight.Ccl.Api.UI.ControlSystem;
using Keysight.Ccl.Api.UI.Gui.Dialogs.Model;
using Keysight.Ccl.Api.UI.MessageConsumer;
using Keysight.Ccl.Api.UI.Scpi;
using Keysight.Ccl.Api.UI.Support;
using Keysight.TMFramework.Application.Control;
// FrameworkPresentation\FrameworkPresentation\Controls\Libraries\FrameworkPresentationCommon\gui\dialogs\AlphaEditor.cs


namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
	/// <summary>
	/// A control that implements alpha-numeric character selection.
	/// </summary>
	[System.ComponentModel.DesignerCategory("")]
	public class AlphaEditor: System.Windows.Forms.UserControl, IDialogInputProcessor
	{	// AlphaEditor
		#region constants

		abstract class NativeMethodsConstantsVirtualKeys
		{	// NativeMethodsConstantsVirtualKeys
			public const int VK_SPACE = 32;
			public const int VK_LEFT = 37;
			public const int VK_UP = 38;
			public const int VK_RIGHT = 39;
			public const int VK_DOWN = 40;
		}	// NativeMethodsConstantsVirtualKeys

		abstract class NativeMethodsConstantsWinUser
		{	// NativeMethodsConstantsWinUser
			public const int WHEEL_DELTA = 120;
			public const int WM_MOUSEWHEEL = 0x020A;
		}	// NativeMethodsConstantsWinUser

		abstract class NativeMethods
		{	// NativeMethods
			public static int HiWord(int number)
			{	// HiWord
				// Takes the high 16 bits, e.g. 0x00780000 gives 120. A negative input keeps its
				// sign through the arithmetic shift, so a downward wheel value stays negative.
				return (number < 0) ? (number >> 16) : ((number >> 16) & 0xFFFF);
			}	// HiWord
		}	// NativeMethods

		#endregion
		#region events

		/// <summary>
		/// Event is fired when a user selects an alpha-numeric character.
		/// </summary>
		public event EventHandler<CharSelectionEventArgs> OnCharSelection;

		#endregion

		#region public types

		/// <summary>
		/// Specifies how the control wraps the cursor.
		/// </summary>
		public enum CursorWrapMode
		{	// CursorWrapMode
			/// <summary>
			/// Wrap to other side.
			/// </summary>
			None,
			/// <summary>
			/// Wrap to same row/column opposite side.
			/// </summary>
			Same,
			/// <summary>
			/// Wrap to next row/column.
			/// </summary>
			Next,
			/// <summary>
			/// Wrap to next valid row/column.
			/// </summary>
			NextStop
		}	// CursorWrapMode

		/// <summary>
		/// Probable modes of entry.
		/// </summary>
		public enum EntryModes
		{	// EntryModes
			/// <summary>
			/// No modes selected.
			/// </summary>
			None,
			/// <summary>
			/// Match in priority of alpha, numeric, general punctuation and finally then symbolic.
			/// </summary>
			Default,
			/// <summary>
			/// Same as Default but allowed space character.
			/// </summary>
			Generic,
			/// <summary>
			/// <see cref="AllowAlphabetic"/> and <see cref="AllowNumeric"/> set to true.
			/// </summary>
			Alphanumeric,
			/// <summary>
			/// <see cref="AllowAlphabetic"/>, <see cref="AllowNumeric"/>
			/// and <see cref="AllowPunctuationFilename"/> set to true.
			/// </summary>
			Filename,
			/// <summary>
			/// <see cref="AllowAlphabetic"/>, <see cref="AllowNumeric"/>
			/// and <see cref="AllowPunctuationEmail"/> set to true.
			/// </summary>
			Email
		}	// EntryModes

		/// <summary>
		/// Foull (Full) screen selection cursor direction.
		/// </summary>
		public enum CursorDirection
		{
			/// <summary>
			/// Standard (normal) direction.
			/// </summary>
			Standard,
			/// <summary>
			/// Reverse (opposite of normal) direction.
			/// </summary>
			Reverse
		}	// CursorDirection

		#endregion

		#region instance properties

		[Category("Appearance"),
		Description("Selection cursor hilight color.")]
		public System.Drawing.Color CursorHighlight
		{	// CursorHighlight
			get
			{	// get
				return m_penColorHilight;
			}	// get
			set
			{	// set
				m_penColorHilight = value;
				// The old pen is disposed only after the new one is assigned, so painting never
				// uses a disposed pen.
				Pen penOld = m_penCursorHilight;
				m_penCursorHilight = new Pen(new SolidBrush(value));
				InvalidateCursor();
				if (penOld != null) penOld.Dispose();
			}	// set
		}	// CursorHighlight

		[Category("Appearance"),
		Description("Selection cursor shadow color.")]
		public System.Drawing.Color CursorShadow
		{	// CursorShadow
			get
			{	// get
				return m_penColorShadow;
			}	// get
			set
			{	// set
				m_penColorShadow = value;
				Pen penOld = m_penCursorShadow;
				m_penCursorShadow = new Pen(new SolidBrush(value));
				InvalidateCursor();
				if (penOld != null) penOld.Dispose();
			}	// set
		}	// CursorShadow

		/// <summary>
		/// Whether to display alphabetic characters.
		/// </summary>
		[Category("Appearance"),
		Description("Specifies whether alphabetic characters are displayed."),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.All)]
		public bool AllowAlphabetic
		{	// AllowAlphabetic
			get
			{	// get
				return (m_allowedStyles & Glyph.Styles.Alphabetic) != 0;
			}	// get
			set
			{	// set
				if (value != this.AllowAlphabetic)
				{	// run it
					if (value) m_allowedStyles |= Glyph.Styles.Alphabetic;
					else m_allowedStyles &= ~Glyph.Styles.Alphabetic;
					this.LayoutControl();
				}	// run it
			}	// set
		}	// AllowAlphabetic

		/// <summary>
		/// Whether to display numeric characters.
		/// </summary>
		[Category("Appearance"),
		Description("Specifies whether numeric characters are displayed."),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.All)]
		public bool AllowNumeric
		{	// AllowNumeric
			get
			{	// get
				return (m_allowedStyles & Glyph.Styles.Numeric) != 0;
			}	// get
			set
			{	// set
				if (value != this.AllowNumeric)
				{	// run it
					if (value) m_allowedStyles |= Glyph.Styles.Numeric;
					else m_allowedStyles &= ~Glyph.Styles.Numeric;
					this.LayoutControl();
				}	// run it
			}	// set
		}	// AllowNumeric


		/// <summary>
		/// Whether to display general punctuation characters.
		/// </summary>
		[Category("Appearance"),
		Description("Specifies whether general punctuation characters are displayed."),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.All)]
		public bool AllowPunctuation
		{	// AllowPunctuation
			get
			{	// get
				return (m_allowedStyles & Glyph.Styles.Punctuation) != 0;
			}	// get
			set
			{	// set
				if (value != this.AllowPunctuation)
				{	// run it
					if (value) m_allowedStyles |= Glyph.Styles.Punctuation;
					else m_allowedStyles &= ~Glyph.Styles.Punctuation;
					this.LayoutControl();
				}	// run it
			}	// set
		}	// AllowPunctuation

		/// <summary>
		/// Whether to display valid filename punctuation characters.
		/// </summary>
		[Category("Appearance"),
		Description("Specifies whether valid filename punctuation characters are displayed."),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.All)]
		public bool AllowPunctuationFilename
		{	// AllowPunctuationFilename
			get
			{	// get
				return (m_allowedStyles & Glyph.Styles.PunctuationFilename) != 0;
			}	// get
			set
			{	// set
				if (value != this.AllowPunctuationFilename)
				{	// run it
					if (value) m_allowedStyles |= Glyph.Styles.PunctuationFilename;
					else m_allowedStyles &= ~Glyph.Styles.PunctuationFilename;
					this.LayoutControl();
				}	// run it
			}	// set
		}	// AllowPunctuation

		/// <summary>
		/// Whether to display valid email punctuation characters.
		/// </summary>
		[Category("Appearance"),
		Description("Specifies whether valid email punctuation characters are displayed."),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.All)]
		public bool AllowPunctuationEmail
		{	// AllowPunctuationEmail
			get
			{	// get
				return (m_allowedStyles & Glyph.Styles.PunctuationEmail) != 0;
			}	// get
			set
			{	// set
				if (value != this.AllowPunctuationEmail)
				{	// run it
					if (value) m_allowedStyles |= Glyph.Styles.PunctuationEmail;
					else m_allowedStyles &= ~Glyph.Styles.PunctuationEmail;
					this.LayoutControl();
				}	// run it
			}	// set
		}	// AllowPunctuation

		/// <summary>
		/// Whether to display the space character. Displayed as "SP".
		/// </summary>
		[Category("Appearance"),
		Description("Specifies whether the space character is displayed."),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.All)]
		public bool AllowSpaceCharacter
		{	// AllowSpaceCharacter
			get
			{	// get
				return (m_allowedStyles & Glyph.Styles.SpaceCharacter) != 0;
			}	// get
			set
			{	// set
				if (value != this.AllowSpaceCharacter)
				{	// run it
					if (value) m_allowedStyles |= Glyph.Styles.SpaceCharacter;
					else m_allowedStyles &= ~Glyph.Styles.SpaceCharacter;
					this.LayoutControl();
				}	// run it
			}	// set
		}	// AllowSpaceCharacter

		/// <summary>
		/// Whether to display navigation characters.
		/// 
		/// Navigation characters move the cursor left, right or act as the back space key.
		/// </summary>
		[Category("Appearance"),
		Description("Specifies whether navigation characters are displayed."),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.All)]
		public bool AllowNavigation
		{	// AllowNavigation
			get
			{	// get
				return (m_allowedStyles & Glyph.Styles.Navigation) != 0;
			}	// get
			set
			{	// set
				if (value != this.AllowNavigation)
				{	// run it
					if (value) m_allowedStyles |= Glyph.Styles.Navigation;
					else m_allowedStyles &= ~Glyph.Styles.Navigation;
					LayoutControl();
				}	// run it
			}	// set
		}	// AllowNavigation

		/// <summary>
		/// Whether to display symbolic characters.
		/// </summary>
		[Category("Appearance"),
		Description("Specifies whether symbolic characters are displayed."),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.All)]
		public bool AllowSymbolic
		{	// AllowSymbolic
			get
			{	// get
				return (m_allowedStyles & Glyph.Styles.Symbolic) != 0;
			}	// get
			set
			{	// set
				if (value != this.AllowSymbolic)
				{	// run it
					if (value) m_allowedStyles |= Glyph.Styles.Symbolic;
					else m_allowedStyles &= ~Glyph.Styles.Symbolic;
					this.LayoutControl();
				}	// run it
			}	// set
		}	// AllowSymbolic

		/// <summary>
		/// The maximum number of characters in a columns.
		/// 
		/// If more than MaxCharacterHeight glyphs are in a column they are placed in
		/// a new column.
		/// </summary>
		[Category("Appearance"),
		Description("Specifies the maximum number of characters in a column."),
		DefaultValue(26)]
		public int MaxCharacterHeight
		{	// MaxCharacterHeight
			get
			{	// get
				return m_maxCharHeight;
			}	// get
			set
			{	// set
				if (value != m_maxCharHeight)
				{	// run it
					m_maxCharHeight = value;		
					LayoutControl();
				}	// run it
			}	// set
		}	// MaxCharacterHeight

		/// <summary>
		/// Gets or sets the RPG tick count trigger level.
		/// 
		/// The selection cursor will move every <see cref="RpgThreshold"/> RPG tick counts received.
		/// 
		/// Values less than one are treated as one.
		/// </summary>
		[Category("Behavior"),
		Description("Number of RPG tick counts that must be received before the selection cursor moves."),
		DefaultValue(s_rpgThresholdDefault)]
		internal int RpgThresholdInternal
		{	// RpgThresholdInternal
			get
			{	// get
				return m_rpgThreshold;
			}	// get
			set
			{	// set
				m_rpgThreshold = Math.Max(value, s_rpgThresholdMin);
			}	// set
		}	// RpgThresholdInternal

		/// <summary>
		/// Gets or sets the RPG tick count trigger level.
		/// 
		/// The selection cursor will move every <see cref="RpgThreshold"/> RPG tick counts received.
		/// 
		/// Values less than one are treated as one.
		/// </summary>
		[Category("Behavior"),
		Description("Number of RPG tick counts that must be received before the selection cursor moves."),
		DefaultValue(s_rpgThresholdDefault)]
		public int RpgThreshold
		{			
			get { return RpgThresholdInternal; }
			set { RpgThresholdInternal = value; }
		}

		/// <summary>
		/// Number of columns displayed.
		/// </summary>
		[Browsable(false)]
		public int NumberColumns
		{	// NumberColumns
			get
			{	// get
				int column = 0;
				// The grid is preallocated with s_maxCols lists and filled left to right with no
				// gaps, so the first empty list marks the end. If all 15 columns were filled, the
				// index would run past the grid.
				while (m_glyphGrid[column].Count > 0)
				{	// skip thru columns
					column++;
				}	// skip thru columns
				return column;
			}	// get
		}	// NumberColumns

		/// <summary>
		/// Number of rows displayed in the first column.
		/// </summary>
		[Browsable(false)]
		public int NumberRowsColZero
		{	// NumberRowsColZero
			get
			{	// get
				// Columns are created in the constructor and never removed, so this is the row
				// count of column 0, or 0 when it is empty.
				return (m_glyphGrid[0] != null) ? m_glyphGrid[0].Count : 0;
			}	// get
		}	// NumberRowsColZero


		/// <summary>
		/// The entry mode that selects which characters are displayed.
		/// </summary>
		[Category("Appearance"),
		DefaultValue(AlphaEditor.EntryModes.Default),
		RefreshProperties(RefreshProperties.All)]
		public AlphaEditor.EntryModes EntryMode
		{	// EntryMode
			get
			{	// get
				return m_entryMode;
			}	// get
			set
			{	// set
				if (m_entryMode != value)
				{	// combine values and cause a change event
					m_entryMode = value;
					// All style flags are cleared first, so each mode below starts from nothing.
					// Every Allow setter that changes a flag lays the grid out again.
					m_allowedStyles = Glyph.Styles.None;
					switch (this.EntryMode)
					{	// combine styles
						case AlphaEditor.EntryModes.Alphanumeric:
							this.AllowAlphabetic = true;
							this.AllowNumeric = true;
							break;
						case AlphaEditor.EntryModes.Filename:
							this.AllowAlphabetic = true;
							this.AllowNumeric = true;
							this.AllowPunctuationFilename = true;
							// Filename mode also shows the space character, although the enum
							// summary lists only three flags.
							this.AllowSpaceCharacter = true;
							break;
						case AlphaEditor.EntryModes.Email:
							this.AllowAlphabetic = true;
							this.AllowNumeric = true;
							this.AllowPunctuationEmail = true;
							break;
						case AlphaEditor.EntryModes.Generic:
							this.AllowAlphabetic = true;
							this.AllowNumeric = true;
							this.AllowPunctuation = true;
							this.AllowSpaceCharacter = true;
							this.AllowSymbolic = true;
							break;
						case AlphaEditor.EntryModes.Default:
							this.AllowAlphabetic = true;
							this.AllowNumeric = true;
							this.AllowPunctuation = true;
							this.AllowSymbolic = true;
							this.AllowNavigation = true;
							break;
					}	// combine styles
					this.OnEntryModeChanged();
				}	// combine values and cause a change event
			}	// set
		}	// EntryMode

		/// <summary>
		/// Wrap mode vertically off the ends of a column.	// Wrap mode
		/// </summary>
		/// <remarks>
		/// When simply incrementing the cursor (the <see cref="UserControl.OnKeyDown"/> 
		/// method) this mode determines how the cursor positions itself 
		/// when moving up or down off the end of the column. (The write reason
		/// the method name start with "Column")
		/// 
		/// The remaining wrap modes act correctly.
		/// </remarks>
		[Category("Behavior"),
		DefaultValue(CursorWrapMode.NextStop)]
		public AlphaEditor.CursorWrapMode WrapModeColumn
		{	// WrapModeColumn
			get
			{	// get
				return m_wrapModeCol;
			}	// get
			set
			{	// set
				m_wrapModeCol = value;
			}	// set
		}	// WrapModeColumn

		/// <summary>
		/// The way the cursor wraps horizontally off the display.
		/// </summary>
		[Category("Behavior"),
		DefaultValue(CursorWrapMode.Same)]
		public AlphaEditor.CursorWrapMode WrapModeRow
		{	// WrapModeRow
			get
			{	// get
				return m_wrapModeRow;
			}	// get
			set
			{	// set
				m_wrapModeRow = value;
			}	// set
		}	// WrapModeRow

		public override Font Font
		{	// Font
			get
			{	// get
				return base.Font;
			}	// get
			set
			{	// set
				base.Font = value;
			}	// set
		}	// Font

		/// <summary>
		/// Indicates whether or not to use bold fonts in the control.
		/// </summary>
		/// <remarks>
		/// Does not apply to symbolic glyphs, which are always displayed using the regular font.
		/// </remarks>
		[Category("Appearance"),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.All),
		Description("Indicates whether or not to use bold fonts in the control.")]
		public bool UseBoldFonts
		{	// UseBoldFonts
			get
			{	// get
				return this.GlyphData.UseBoldFonts;
			}	// get
			set
			{	// set
				if (value != this.UseBoldFonts)
				{	// update the font
					this.GlyphData.UseBoldFonts = value;
					this.LayoutControl();
				}	// update the font
			}	// set
		}	// UseBoldFonts

		/// <summary>
		/// Given RPG test data simulate spinning the RPG
		/// </summary>
		internal void RpgSpinInternal(byte[] rpgMotion )	// RpgSpin
		{	// RpgSpin
			
			int scanCode = rpgMotion[2];
			byte numButtons = rpgMotion[3];
			// Tick count is a signed 16-bit little-endian value in bytes 4 and 5; the short cast
			// keeps negative (counter-rotation) counts negative. Bytes 2 and 3 are read but not
			// used further here.
			short rpgTickCount = (short) ((short)rpgMotion[4] + (short)(rpgMotion[5] << 8));
			// Bursts whose magnitude exceeds the acceleration level are scaled by 1.25, e.g. 20
			// ticks become 25. The cast back to short truncates toward zero.
			if (Math.Abs(rpgTickCount) > this.RpgAccelerationInternal)
			{	// apply acceleration
				rpgTickCount = (short)(rpgTickCount * s_rpgAccelerationRate);
			}	// apply acceleration
			this.m_rpgTicks += rpgTickCount;
			int move = 0;
			// Ticks accumulate across calls until their magnitude reaches the threshold, so with a
			// threshold of 5, three calls of 2 ticks move once on the third call.
			if (Math.Abs(this.m_rpgTicks) >= this.RpgThresholdInternal)
			{	// move the rotator
				// Integer division truncates toward zero, so 12 accumulated ticks with a threshold
				// of 5 move 2 rows. The remainder is then dropped because the accumulator is reset
				// below.
				move = this.m_rpgTicks / this.m_rpgThreshold;
				if (this.RpgCursorDirectionInternal == CursorDirection.Standard)
				{	// clockwise is down 
					// In Standard direction a positive tick count moves the cursor up (Y
					// decreases); Reverse keeps the sign.
					move = -move;
				}	// clockwise is down 
                
			}	// move the rotator
			if (move != 0)
			{	// move the row.
				// The old cell bounds are captured before Y changes so the old highlight can be
				// repainted after the move. They are inflated by 2 to cover the cursor lines,
				// which are drawn just outside the cell.
				Rectangle boundsOld = this.CalcCellRect(this.m_cursor);
				boundsOld.Inflate(2, 2);
				this.m_rpgTicks = 0;
				this.InvalidateCursor();
				this.m_cursor.Y += move;
				this.PositionCursor(true);
				this.Invalidate(boundsOld);
			}	// move the row.
		}	// RpgSpin

		/// <summary>
		/// Given RPG test data simulate spinning the RPG
		/// </summary>
		public void RpgSpin(byte[] rpgMotion)
		{   
		    RpgSpinInternal(rpgMotion);
		}

		/// <summary>
		/// Gets or sets the RPG tick count acceleration trigger level.
		/// 
		/// If a <see cref="RpgMotionEventArgs"/> event has a tick count (absolute value) 
		/// greater than this value then acceleration is applied and the
		/// the tick count will be multiplied by <see cref="s_rpgAccelerationRate"/>.
		/// 
		/// Values less than <see cref="s_rpgAccelerationMin"/> are treated as
		/// <see cref="s_rpgAccelerationMin"/>.
		/// </summary>
		[Category("Behavior"),
		DefaultValue(s_rpgAccelerationDefault),
		Description("Gets or sets the RPG tick count acceleration trigger level.")]
		internal int RpgAccelerationInternal
		{
			get
			{
				return m_rpgAcceleration;
			}
			set
			{
				m_rpgAcceleration = Math.Max(value, s_rpgAccelerationMin);
			}
		}

		/// <summary>
		/// Gets or sets the RPG tick count acceleration trigger level.
		/// 
		/// If a <see cref="RpgMotionEventArgs"/> event has a tick count (absolute value) 
		/// greater than this value then acceleration is applied and the
		/// the tick count will be multiplied by <see cref="s_rpgAccelerationRate"/>.
		/// 
		/// Values less than <see cref="s_rpgAccelerationMin"/> are treated as
		/// <see cref="s_rpgAccelerationMin"/>.
		/// </summary>
		[Category("Behavior"),
		DefaultValue(s_rpgAccelerationDefault),
		Description("Gets or sets the RPG tick count acceleration trigger level.")]
		public int RpgAcceleration
		{			
			get { return RpgAccelerationInternal; }
			set { RpgAccelerationInternal = value; }
		}

		/// <summary>
		/// Get/set direction that the cursor moves in response to RPG rotation.
		/// </summary>
		[Category("Behavior"),
		DefaultValue(CursorDirection.Standard),
		Description("Gets or sets the direction that the selection cursor moves in response to RPG rotation.")]
		internal CursorDirection RpgCursorDirectionInternal
		{	// RpgCursorDirection
			get
			{	// get
				return this.m_rgpCursorDirection;
			}	// get
			set
			{	// set
				this.m_rgpCursorDirection = value;
			}	// set
		}	// RpgCursorDirection

		/// <summary>
		/// Get/set direction that the cursor moves in response to RPG rotation.
		/// </summary>
		[Category("Behavior"),
		DefaultValue(CursorDirection.Standard),
		Description("Gets or sets the direction that the selection cursor moves in response to RPG rotation.")]
		public CursorDirection RpgCursorDirection
		{			
			get { return RpgCursorDirectionInternal; }
			set { RpgCursorDirectionInternal = value; }
		}

		/// <summary>
		/// Glyph instance data shared by all glyphs of this control.
		/// </summary>
		private Glyph.InstanceData GlyphData
		{	// GlyphData
			get
			{	// get
				return m_glyphData;
			}	// get
		}	// GlyphData

		/// <summary>
		/// The character under the selection cursor ('\0' when there is none).
		/// </summary>
		[Browsable(false)]
		internal char SelectedCharacterInternal
		{	// SelectedCharacterInternal
			get
			{	// get
				Glyph glyph = this.GetCurrentGlyph();
				return (glyph != null) ? glyph.CharCode : '\0';
			}	// get
		}	// SelectedCharacterInternal

		/// <summary>
		/// The character under the selection cursor ('\0' when there is none).
		/// </summary>
		[Browsable(false)]
		public char SelectedCharacter
		{
			get { return SelectedCharacterInternal; }
		}

		/// <summary>
		/// The glyph under the selection cursor.
		/// </summary>
		[Browsable(false)]
		internal Glyph SelectedGlyphInternal
		{
			get { return this.GetCurrentGlyph(); }
		}

		/// <summary>
		/// The glyph under the selection cursor.
		/// </summary>
		[Browsable(false)]
		public Glyph SelectedGlyph
		{
			get { return SelectedGlyphInternal; }
		}

		#endregion

		#region instance fields

		private System.ComponentModel.Container components;

		private Glyph.InstanceData m_glyphData;
		private System.Collections.Generic.IList<Glyph> m_glyphList = new System.Collections.Generic.List<Glyph>();
		private System.Collections.Generic.IList<Glyph> m_glyphListNoPrint = new System.Collections.Generic.List<Glyph>();
		private System.Collections.Generic.IList<System.Collections.Generic.IList<Glyph>> m_glyphGrid = new System.Collections.Generic.List<System.Collections.Generic.IList<Glyph>>(s_maxCols);

		private Point m_cursor = new Point(0, 0);
		private Size m_cellSize;
		private Pen m_penCursorHilight;
		private Pen m_penCursorShadow;
		private Color m_penColorHilight = Color.FromArgb(0xFF, 0xFF, 0);
		private Color m_penColorShadow = Color.FromArgb(0xC8, 0xC8, 0x3C);

		private const int s_maxCols = 15;
		private const double s_cellAspectRatio = 1.4;
		private const int s_cellMinHeight = 10;
		private const int s_cellMinWidth = 14;
		private const string s_fontArial = "Arial";
		private const string s_fontCorsiva = "Monotype Corsiva";

		// gap between edge of control and outside of cells
		private const int s_cxBorderMin = 2;
		private const int s_cyBorderMin = 2;
		private int m_cxBorder = s_cxBorderMin;
		private int m_cyBorder = s_cyBorderMin;

		// RPG threshold and acceleration settings
		private const int s_rpgThresholdDefault = 5;
		private const int s_rpgThresholdMin = 1;
		private const int s_rpgAccelerationDefault = 15;
		private const int s_rpgAccelerationMin = 5;
		private const double s_rpgAccelerationRate = 1.25;

		// spacing between cells
		private int m_cyPad;
		private int m_cxPad;

		// restrict allowed characters by style
		private Glyph.Styles m_allowedStyles;

		// create list of valid characters
		private AlphaEditor.EntryModes m_entryMode;

		// wrap mode for column going off ends
		private AlphaEditor.CursorWrapMode m_wrapModeCol;

		// wrap mode for row going off ends
		private AlphaEditor.CursorWrapMode m_wrapModeRow;

		/// <summary>
		/// Threshold RPG tick counts before moving cursor
		/// </summary>
		private int m_rpgThreshold = s_rpgThresholdDefault;

		/// <summary>
		/// Acceleration RPG tick count before multiplier.
		/// </summary>
		private int m_rpgAcceleration = s_rpgAccelerationDefault;

		/// <summary>
		/// Maximum number of characters per column. Takes precedence over MaxCharacters per grid.
		/// </summary>
		private int m_maxCharHeight = 26;

		/// <summary>
		/// Per screen accumulator for RpgTickCount values accrued so far.
		/// </summary>
		private int m_rpgTicks;

		/// <summary>
		/// Direction to move the (Standard, clockwise) or (Reverse, counter clockwise).
		/// </summary>
		private AlphaEditor.CursorDirection m_rgpCursorDirection;
		#endregion

		#region instance constructors

		public AlphaEditor()
		{	// AlphaEditor
			this.m_glyphData = new Glyph.InstanceData();

			// create vector of vectors
			for (int index = 0; index < s_maxCols; index++)
			{	// preallocate columns
				this.m_glyphGrid.Add(new System.Collections.Generic.List<Glyph>());
			}	// preallocate columns

			// create cursor pens
			m_penCursorHilight = new Pen(new SolidBrush(this.m_penColorHilight));
			m_penCursorShadow = new Pen(new SolidBrush(this.m_penColorShadow));

			// don't draw while we build the grid
			SuspendLayout();

			// alphabetic
			for (char ch = 'A'; ch <= 'Z'; ch++)
			{	// add uppers
				this.AddGlyph(new Glyph(s_fontArial, ch, Glyph.Styles.Alphabetic));
			}	// add uppers
			for (char ch = 'a'; ch <= 'z'; ch++)
			{	// add lowers
				this.AddGlyph(new Glyph(s_fontArial, ch, Glyph.Styles.Alphabetic));
			}	// add lowers

			// numeric
			for (char ch = '0'; ch <= '9'; ch++)
				this.AddGlyph(new Glyph(s_fontArial, ch, Glyph.Styles.Numeric));

			// punctuation (grouped by their group names)
			this.AddGlyph(new Glyph(s_fontArial, '~', Glyph.Styles.Punctuation));
			this.AddGlyph(new Glyph(s_fontArial, '`', Glyph.Styles.Punctuation));
			this.AddGlyph(new Glyph(s_fontArial, '!', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '@', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '#', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '$', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '%', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '^', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '&', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '*', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '-', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '+', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '=', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '_', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '(', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, ')', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '[', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, ']', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '{', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '}', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '\\', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '|', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '/', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '?', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '<', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '>', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, ',', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, ':', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, ';', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '\'', Glyph.Styles.Punctuation));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '"', Glyph.Styles.Punctuation));//Punctuation

			// punctuation valid for file names
			this.AddGlyph(new Glyph(s_fontArial, '^', Glyph.Styles.PunctuationFilename));
			this.AddGlyph(new Glyph(s_fontArial, '&', Glyph.Styles.PunctuationFilename));
			this.AddGlyph(new Glyph(s_fontArial, '\'', Glyph.Styles.PunctuationFilename));
			this.AddGlyph(new Glyph(s_fontArial, '@', Glyph.Styles.PunctuationFilename));
			this.AddGlyph(new Glyph(s_fontArial, '{', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '}', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '[', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, ']', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, ',', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '$', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '=', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '!', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '-', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '#', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '(', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, ')', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '%', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '.', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '+', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '~', Glyph.Styles.PunctuationFilename));//Punctuation
			this.AddGlyph(new Glyph(s_fontArial, '_', Glyph.Styles.PunctuationFilename));//Punctuation

			// punctuation valid for email addresses
			this.AddGlyph(new Glyph(s_fontArial, '@', Glyph.Styles.PunctuationEmail));
			this.AddGlyph(new Glyph(s_fontArial, '.', Glyph.Styles.PunctuationEmail));
			this.AddGlyph(new Glyph(s_fontArial, '-', Glyph.Styles.PunctuationEmail));
			this.AddGlyph(new Glyph(s_fontArial, '_', Glyph.Styles.PunctuationEmail));

			// symbolic characters
			this.AddGlyph(new Glyph(s_fontArial, 'β', Glyph.Styles.Symbolic));
			this.AddGlyph(new Glyph(s_fontArial, 'Δ', Glyph.Styles.Symbolic));
			this.AddGlyph(new Glyph(s_fontArial, 'Σ', Glyph.Styles.Symbolic));
			this.AddGlyph(new Glyph(s_fontArial, 'Ω', Glyph.Styles.Symbolic));
			this.AddGlyph(new Glyph(s_fontArial, 'π', Glyph.Styles.Symbolic));
			this.AddGlyph(new Glyph(s_fontArial, 'ρ', Glyph.Styles.Symbolic));
			this.AddGlyph(new Glyph(s_fontArial, 'τ', Glyph.Styles.Symbolic));
			this.AddGlyph(new Glyph(s_fontArial, 'µ', Glyph.Styles.Symbolic));
			this.AddGlyph(new Glyph(s_fontArial, '°', Glyph.Styles.Symbolic));	// degree

			//
			// nonprinting character codes
			//
			this.AddGlyph(new GlyphNonPrinting(s_fontArial, ' ', Glyph.Styles.SpaceCharacter,
							"SP", 	NativeMethodsConstantsVirtualKeys.VK_SPACE));
			this.AddGlyph(new GlyphNonPrinting(s_fontArial, (char)0, Glyph.Styles.Navigation, 
							"BK", 	NativeMethodsConstantsVirtualKeys.VK_LEFT));
			this.AddGlyph(new GlyphNonPrinting(s_fontArial, (char)0, Glyph.Styles.Navigation, 
							"FW", NativeMethodsConstantsVirtualKeys.VK_RIGHT));

			// restart drawing of the grid
			ResumeLayout();

			InitializeComponent();

			// handle the mouse wheel
			this.MouseWheel += new MouseEventHandler(AlphaEditor_MouseWheel);

			// EntryMode is set after InitializeComponent so that the layout and font measurement
			// run with the final size and handlers in place.
			this.EntryMode = EntryModes.Default;
			this.m_wrapModeRow = CursorWrapMode.Same;
			this.m_wrapModeCol = CursorWrapMode.NextStop;
			this.LayoutControl();
		}	// AlphaEditor

		#endregion

		#region instance methods

		protected override void Dispose(bool disposing)
		{	// Dispose
			if (disposing)
			{	// dispose something
				if (components != null)
				{	// components
					components.Dispose();
				}	// components
				if (m_penCursorHilight != null) m_penCursorHilight.Dispose();
				if (m_penCursorShadow != null) m_penCursorShadow.Dispose();
			}	// dispose something
			base.Dispose(disposing);
		}	// Dispose

		/// <summary>
		/// Handle the entry mode changed event.
		/// </summary>
		private void OnEntryModeChanged()
		{	// OnEntryModeChanged
			this.LayoutControl();
		}	// OnEntryModeChanged


		/// <summary>
		/// Adds a new glyph to the internal list (and regenerates the grid of available glyphs).
		/// </summary>
		/// <param name="glyph">The <see cref="Glyph"/> to add.</param>
		public void AddGlyph(Glyph glyph)
		{	// AddGlyph
			if (glyph == null) return;
			// All glyphs share one InstanceData, so font size and bold changes apply to every
			// glyph together.
			glyph.Instance = this.GlyphData;
			if (glyph is GlyphNonPrinting)
			{	// non-printing (glyph codes require wider spacing)
				this.m_glyphListNoPrint.Add(glyph);
			}	// non-printing (glyph codes require wider spacing)
			else
			{	// printing (no extra spacing required)
				this.m_glyphList.Add(glyph);
			}	// printing (no extra spacing required)
			// Each add starts a layout pass, so adding a glyph rebuilds the grid right away.
			this.PerformLayout(this, "Layout");
		}	// AddGlyph


		/// <summary>
		/// Calculates the font size.
		/// </summary>
		/// <param name="newHeight">The new height.</param>
		/// <param name="cell">The cell.</param>
		/// <returns></returns>
		internal int CalculateFontSize(int newHeight, out System.Drawing.Size cell)
		{	// CalculateFontSize
			int maxNumber = 0;
			cell = m_cellSize;
			foreach (System.Collections.Generic.IList<Glyph> list in m_glyphGrid)
			{	// number of rows
				maxNumber = Math.Max(list.Count, maxNumber);
			}	// number of rows
			if (maxNumber == 0) return 0;
			if (newHeight < 0) return 0;

			// get size using a letter with asending and descending string not sure if it is better to use the larger of first and last glyph heights
			Graphics gr = System.Drawing.Graphics.FromHwnd(this.Handle);
			FontStyle fs = (UseBoldFonts) ? FontStyle.Bold : FontStyle.Regular;
			// Room per row is the height less both borders, split across the tallest column. For
			// example, a height of 152 with 26 rows gives (152-4)/26 = 5 pixels.
			int newFontHeight = (newHeight - 2 * s_cyBorderMin)/maxNumber;
			bool found = false;
			int size = 24;
			// Point sizes are tried from 24 down to 8; the first one whose "M" fits the row height
			// is used, and the cell width is set to 1.4 times its height.
			for (; size >= 8; size--)
			{	// match size
				System.Drawing.Size s;
				using (Font font = new Font(s_fontArial, size, fs))
				{	// measure
					s = System.Drawing.Size.Round(gr.MeasureString("M", font));
				}	// measure
				if (s.Height <= newFontHeight)
				{	// match in height
					cell = s;
					cell.Width = (int)(cell.Height * s_cellAspectRatio + 0.5);
					found = true;
					break;
				}	// match in height
			}	// match size
			gr.Dispose();

			// if not enough space (large number of rows, use smallest font)
			if (!found)
			{	// can't fit (too many rows)
				cell = new System.Drawing.Size(AlphaEditor.s_cellMinWidth, AlphaEditor.s_cellMinHeight);
				this.m_cyPad = AlphaEditor.s_cyBorderMin;
			}	// can't fit (too many rows)
			
			// calculate the amount of column padding (used for the spacing between columns)
			if (this.NumberColumns == 0)
			{	// no columns
				this.m_cxPad = 0;
			}	// no columns
			else
			{	// calculate column padding
				int remainX = this.Size.Width - 2 * s_cxBorderMin - (this.NumberColumns * cell.Width);
				// Spare width is spread over NumberColumns+1 gaps, one before each column and one
				// after the last. The result can be negative when the cells are wider than the
				// control.
				this.m_cxPad = remainX/(this.NumberColumns + 1);
			}	// calculate column padding
			
			// calculate the amount of row padding (used for the spacing between rows)
			if (maxNumber < 2)
			{	// no padding
				this.m_cyPad = 0;
			}	// no padding
			else
			{	// padding between
				int remain = this.Height - 2 * s_cyBorderMin - (cell.Height * maxNumber);
				// Spare height is divided between rows. Any leftover pixels are centred by
				// increasing the top border, which is never below s_cyBorderMin.
				this.m_cyPad = Math.Max(remain/(maxNumber), 0);
				this.m_cyBorder = Math.Max(AlphaEditor.s_cyBorderMin + ((remain - this.m_cyPad * maxNumber)/2), 0);
			}	// padding between

			// return the font size we calculated
			return size;
		}	// CalculateFontSize

		/// <summary>
		/// AlphaEditorV4
		/// </summary>
		private void InitializeComponent()
		{	// InitializeComponent
			this.Name = "AlphaEditor";
			this.Size = new System.Drawing.Size(168, 152);
			this.SizeChanged += new System.EventHandler(this.AlphaEditor_SizeChanged);
			this.FontChanged += new System.EventHandler(this.AlphaEditor_FontChanged);
			this.Paint += new PaintEventHandler(AlphaEditor_Paint);
			this.KeyDown += new KeyEventHandler(AlphaEditor_KeyDown);
			this.DoubleClick += new EventHandler(AlphaEditor_DoubleClick);
			this.MouseDown += new MouseEventHandler(AlphaEditor_MouseDown);
		}	// InitializeComponent

		protected override bool IsInputKey(Keys keyData)
		{	// IsInputKey
			switch (keyData)
			{	// override keys we like to process
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					return true;
			}	// override keys we like to process
			return base.IsInputKey(keyData);
		}	// IsInputKey
		#endregion

		#region Event Handlers

		private void AlphaEditor_Paint(object sender, PaintEventArgs args)
		{	// AlphaEditor_Paint
			int column = 0, row = 0;
			SolidBrush brush = new SolidBrush(this.ForeColor);
			System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
			stringFormat.Alignment = System.Drawing.StringAlignment.Center;
			stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			Graphics gr = args.Graphics;

			// clear the entrie control to it's background color
			gr.FillRectangle(new SolidBrush(this.BackColor), 0, 0, this.Size.Width, this.Size.Height);

			// draw all the characters
			foreach (System.Collections.Generic.IList<Glyph> list in m_glyphGrid)
			{	// row
				foreach (Glyph glyph in list)
				{	// char
					// Glyphs in the grid were filtered by style when placed, so this check only
					// matters if the style flags changed after layout.
					if (CharStyleDisplayed(glyph.CharStyle))
					{	// style dispayed draw and increment
						glyph.Render(gr, brush, this.CalcCellRect(new Point(column, row)), stringFormat);
						row++;
					}	// style dispayed draw and increment
				}	// char
				column++;
				row = 0;
			}	// row

			// draw our cursor overimposed
			Rectangle bounds = CalcCellRect(this.m_cursor);
			// The cursor is drawn as a two-pixel bevel just outside the cell, with highlight on
			// the left and top and shadow on the right and bottom. That is why invalidation
			// inflates the cell by 2.
			Rectangle shadow = new Rectangle(bounds.Left - 1, bounds.Top - 1, bounds.Width + 1, bounds.Height);
			gr.DrawLine(this.m_penCursorHilight, shadow.Left, shadow.Bottom, shadow.Left, shadow.Top);
			gr.DrawLine(this.m_penCursorHilight, shadow.Left + 1, shadow.Bottom, shadow.Left + 1, shadow.Top);
			gr.DrawLine(this.m_penCursorHilight, shadow.Left, shadow.Top, shadow.Right, shadow.Top);
			gr.DrawLine(this.m_penCursorHilight, shadow.Left, shadow.Top + 1, shadow.Right, shadow.Top + 1);
			gr.DrawLine(this.m_penCursorShadow, shadow.Left + 1, shadow.Bottom, shadow.Right, shadow.Bottom);
			gr.DrawLine(this.m_penCursorShadow, shadow.Left + 2, shadow.Bottom - 1, shadow.Right, shadow.Bottom - 1);
			gr.DrawLine(this.m_penCursorShadow, shadow.Right, shadow.Bottom, shadow.Right, shadow.Top + 1);
			gr.DrawLine(this.m_penCursorShadow, shadow.Right - 1, shadow.Bottom, shadow.Right - 1, shadow.Top + 2);
		}	// AlphaEditor_Paint         

		/// <summary>
		/// The calc cell rect.
		/// </summary>
		/// <param name="p">
		/// The p.
		/// </param>
		/// <returns>
		/// </returns>
		private Rectangle CalcCellRect(Point p)
		{	// CalcCellRect
			return new Rectangle(
				p.X * m_cellSize.Width + (p.X + 1) * this.m_cxPad + this.m_cxBorder,
				p.Y * (m_cellSize.Height + this.m_cyPad) + this.m_cyBorder,
				m_cellSize.Width, m_cellSize.Height);
		}	// CalcCellRect

		private void InvalidateCursor()
		{	// InvalidateCursor 
			Rectangle boundsOld = this.CalcCellRect(this.m_cursor);
			boundsOld.Inflate(2, 2);
			this.Invalidate(boundsOld);
		}	// InvalidateCursor

		protected override void OnLayout(LayoutEventArgs levent)
		{	// OnLayout
			base.OnLayout(levent);
			// Every layout pass rebuilds the grid and recomputes sizes, so the grid always follows
			// the current style flags.
			this.LayoutControl();
		}	// OnLayout

		/// <summary>
		/// Gets the number of visible glyphs in a list.
		/// </summary>
		/// <param name="list">The list that will be iterated.</param>
		private int NumVisibleGlyphs(System.Collections.Generic.IList<Glyph> list)
		{	// NumVisibleGlyphs
			int size = 0;
			foreach (Glyph glyph in list)
				if (CharStyleDisplayed(glyph.CharStyle)) size++;
			return size;
		}	// NumVisibleGlyphs

		/// <summary>
		/// Adds a glyph list to the grid, taking into account how many characters are displayed 
		/// versus the available number of rows on the display.
		/// </summary>
		/// <param name="list">The list that will be iterated.</param>
		/// <param name="contiguous">
		///    Causes all characters in the list to be displayed in the same column 
		///    if at all possible, otherwise the characters are placed in a new column.</param>
		internal void AddGlyphList(System.Collections.Generic.IList<Glyph> list, bool contiguous)
		{	// AddGlyphList
			// Placement continues in the last used column, or column 0 when the grid is empty, so
			// a second list follows on from the first.
			int column = Math.Max(NumberColumns - 1, 0);
			if (list == null) return;
			if (contiguous)
			{	// must be contiguous
				int rowsRemaining = this.MaxCharacterHeight - m_glyphGrid[column].Count;
				// A contiguous list that does not fit in the rows left in the current column
				// starts a new column. Only glyphs that are displayed count, so with 26 rows, 25
				// used and 3 visible non-printing glyphs, they all go to the next column.
				if (rowsRemaining < this.NumVisibleGlyphs(list)) column++;
			}	// must be contiguous

			// place each character in the grid
			foreach (Glyph glyph in list)
			{	// glyph
				// Layout glyphs only force a column break and are never stored in the grid. The
				// break is skipped when the current column is still empty, so no blank column is
				// made.
				if (glyph.CharStyle == Glyph.Styles.Layout)
				{	// layout only (doesn't change between instances)
					// skip close column
					if (m_glyphGrid[column].Count > 0) column++;//force at least one glyph in column
					continue;
				}	// layout only (doesn't change between instances)
				if (CharStyleDisplayed(glyph.CharStyle)) 
				{	// is displayed (could be surpressed because style masked off)
					m_glyphGrid[column].Add(glyph);
				}	// is displayed (could be surpressed because style masked off)

				// check if should start a new column (puts extra chars in next column)
				if (m_glyphGrid[column].Count >= m_maxCharHeight) column++;
			}	// glyph
		}	// AddGlyphList

		/// <summary>
		/// Lays out the grid.
		/// </summary>
		protected void LayoutControl()
		{	// LayoutControl
			// clear display grid
			foreach (System.Collections.Generic.IList<Glyph> list in m_glyphGrid)
			{	// row
				// The column lists themselves are kept and only emptied, because NumberColumns and
				// indexing depend on all s_maxCols lists existing.
				list.Clear();
			}	// row

			// layout for non-printing
			// fill regular characters first
			AddGlyphList(this.m_glyphList, false);

			// fill non-printing (on a single column if possible)
			AddGlyphList(this.m_glyphListNoPrint, true);

			// calculate regular font size and set the glyph instance data.
			GlyphData.FontSize = this.CalculateFontSize(this.Height, out m_cellSize);

			// redraw sizes and cursor location
			this.PositionCursor(true);
			this.Invalidate();  
		}	// LayoutControl


		/// <summary>
		/// Recalculate the font size when the font changes.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void AlphaEditor_FontChanged(object sender, System.EventArgs e)
		{	// AlphaEditor_FontChanged
			this.GlyphData.ClearFonts();
			this.GlyphData.FontSize= this.CalculateFontSize(this.Height, out m_cellSize);
			this.Invalidate();
		}	// AlphaEditor_FontChanged

		/// <summary>
		/// Gets whether a char style should be displayed as dictated by the AllowAlphabetic, etc. members.
		/// </summary>
		/// <param name="style">The style to check.</param>
		/// <returns>True if the specified style is to be displayed.</returns>
	
		internal bool CharStyleDisplayed(Glyph.Styles style)
		{	// CharStyleDisplayed
			// ignore layout
			if ((style & Glyph.Styles.Layout) != 0) return true;

			// check validity in state
			if (		((style & Glyph.Styles.Alphabetic) != 0) 
				&&	(AllowAlphabetic))
				return true;

			if (		((style & Glyph.Styles.Numeric) != 0) 
				&&	(AllowNumeric))
				return true;

			if (		((style & Glyph.Styles.Symbolic) != 0) 
				&&	(AllowSymbolic))
				return true;

			if (		((style & Glyph.Styles.Punctuation) != 0) 
				&&	(AllowPunctuation))
				return true;

			if (		((style & Glyph.Styles.PunctuationFilename) != 0) 
				&&	(AllowPunctuationFilename))
				return true;

			if (		((style & Glyph.Styles.PunctuationEmail) != 0) 
				&&	(AllowPunctuationEmail))
				return true;

			if (		((style & Glyph.Styles.SpaceCharacter) != 0) 
				&&	(AllowSpaceCharacter))
				return true;

			// Navigation glyphs are checked last; any style bit enabled earlier already allows the
			// glyph.
			return (((style & Glyph.Styles.Navigation) != 0) && (AllowNavigation));
		}	// CharStyleDisplayed

		#region positioning cursor

		/// <summary>
		/// The position cursor.
		/// </summary>
		/// <param name="MoveVertical">
		/// Whether the cursor moved vertically.
		/// </param>
		private void PositionCursor(bool MoveVertical)
		{	// PositionCursor
			// The checks are ordered: the column is fixed first, so the row checks below can index
			// a valid column. Only one correction is applied per call.
			if (this.NumberColumns == 0)
			{	// no columns
				PositionCursorEmptyDisplay();
			}	// no columns

			// internal state checks
			else if (this.m_cursor.X > this.NumberColumns - 1)
				PositionCursorWrapRight();

			else if (this.m_cursor.X < 0)
				this.PositionCursorWrapLeft();

			// translate row off end (or invalid) to a valid one
			else if (this.m_cursor.Y > this.m_glyphGrid[this.m_cursor.X].Count - 1)
				PositionCursorWrapDown(MoveVertical);

			else if (this.m_cursor.Y < 0)
				this.PositionCursorWrapUp(MoveVertical);

			// invalidate where the cursor is after the move.
			this.InvalidateCursor();
		}	// PositionCursor


		/// <summary>
		/// Move the cursor to <see cref="AlphaEditor.MaxCharacterHeight"/> - <see cref="AlphaEditor.WrapModeColumn"/> row.
		/// </summary>
		/// <param name="MoveVertical">Whether to wrap the column as well.</param>
		private void PositionCursorWrapUp(bool MoveVertical)
		{	// PositionCursorWrapUp
			if (MoveVertical)
			{	// wrap vertically
				// wrapCount is the number of rows moved past the top, e.g. Y = -2 gives 2. In Same
				// mode that lands two rows above the bottom of the same column.
				int wrapCount = -this.m_cursor.Y;
				switch (this.WrapModeColumn)
				{	// col wrap mode
					case CursorWrapMode.None:
						// no wrap, stop at the top
						this.m_cursor.Y = 0;
						break;
					case CursorWrapMode.Same:
						this.m_cursor.Y = Math.Max(0, this.m_glyphGrid[this.m_cursor.X].Count - wrapCount);
						break;
					case CursorWrapMode.NextStop:
						// NextStop stops at the top of the first column instead of wrapping to the
						// last one.
						if (this.m_cursor.X == 0)
						{	// to the left
							this.m_cursor.Y = 0;
						}	// to the left
						else
						{	// one to left then right
							this.m_cursor.X--;
							this.m_cursor.Y = Math.Max(0, this.m_glyphGrid[this.m_cursor.X].Count - wrapCount);
						}	// one to left then right
						break;
					case CursorWrapMode.Next:
						if (this.m_cursor.X == 0)
						{	// wrap to last column
							this.m_cursor.X = this.NumberColumns - 1;
						}	// wrap to last column
						else
						{	// move to next column left
							this.m_cursor.X--;
						}	// move to next column left
						this.m_cursor.Y = Math.Max(0, this.m_glyphGrid[this.m_cursor.X].Count - wrapCount);
						break;
				}	// col wrap mode
			}	// wrap vertically
			else
			{	// fit in current column
				// Without vertical wrapping the row is only clamped into the column. A negative Y
				// is left unchanged by this Min.
				this.m_cursor.Y = Math.Min(this.m_cursor.Y, this.m_glyphGrid[this.m_cursor.X].Count - 1);
			}	// fit in current column
		}	// PositionCursorWrapUp


		/// <summary>
		/// Moves the cursor to the valid <see cref="AlphaEditor.WrapModeColumn"/> based row.
		/// </summary>
		/// <param name="MoveVertical">
		/// Whether to wrap the column as well.</param>
		private void PositionCursorWrapDown(bool MoveVertical)
		{	// PositionCursorWrapDown
			if (MoveVertical)
			{	// wrap vertically
				// wrapCount is the number of rows moved past the last row; 1 means one step beyond
				// it, which lands on row 0 of the target column.
				int wrapCount = this.m_cursor.Y - (m_glyphGrid[this.m_cursor.X].Count - 1);
				switch (this.WrapModeColumn)
				{	// col wrap mode
					case CursorWrapMode.None:
						// no wrap, stop at the bottom
						this.m_cursor.Y = this.m_glyphGrid[this.m_cursor.X].Count - 1;
						break;
					case CursorWrapMode.Same:
						this.m_cursor.Y = Math.Min(wrapCount - 1, 
							this.m_glyphGrid[this.m_cursor.X].Count - 1);
						break;
					case CursorWrapMode.Next:
						if (this.m_cursor.X == this.NumberColumns - 1)
						{	// wrap to start column
							this.m_cursor.X = 0;
						}	// wrap to start column
						else
						{	// move to next column
							this.m_cursor.X++;
						}	// move to next column
						this.m_cursor.Y = Math.Min(wrapCount - 1, 
							this.m_glyphGrid[this.m_cursor.X].Count - 1);
						break;
					case CursorWrapMode.NextStop:
						// NextStop stops at the bottom of the last column instead of wrapping back
						// to the first.
						if (m_cursor.X == this.NumberColumns - 1)
						{	// to the right
							this.m_cursor.Y = this.m_glyphGrid[this.m_cursor.X].Count - 1;
						}	// to the right
						else
						{	// one to right then right
							this.m_cursor.X++;
							this.m_cursor.Y = Math.Min(wrapCount - 1, 
								this.m_glyphGrid[this.m_cursor.X].Count - 1);
						}	// one to right then right
						break;
				}	// col wrap mode
			}	// wrap vertically
			else
			{	// fit in current column
				// Clicks or horizontal moves into a shorter column clamp to its last row.
				this.m_cursor.Y = Math.Min(this.m_cursor.Y, this.m_glyphGrid[this.m_cursor.X].Count - 1);
			}	// fit in current column
		}	// PositionCursorWrapDown

		/// <summary>
		/// Move the cursor to <see cref="AlphaEditor.WrapModeRow"/> position one row to the right.
		/// </summary>
		private void PositionCursorWrapLeft()
		{	// PositionCursorWrapLeft
			switch (this.WrapModeRow)
			{	// row wrap mode
				case CursorWrapMode.None:
					// no wrap, stop at the first column
					this.m_cursor.X = 0;
					break;
				case CursorWrapMode.Same:
					// same row other side
					this.m_cursor.X = this.NumberColumns - 1;
					this.m_cursor.Y = Math.Min(this.m_cursor.Y, this.m_glyphGrid[this.m_cursor.X].Count - 1);
					break;
				case CursorWrapMode.Next:
				case CursorWrapMode.NextStop:
					// next row
					this.m_cursor.X = this.NumberColumns - 1;
					// Next/NextStop leaving the left edge also step back one row, so it reads as
					// the row before; from row 0 it goes to the last row.
					if (m_cursor.Y == 0)
					{	// end of list
						this.m_cursor.Y = this.m_glyphGrid[this.m_cursor.X].Count - 1;
					}	// end of list
					else
					{	// one to right
						this.m_cursor.Y = Math.Min(this.m_cursor.Y - 1, this.m_glyphGrid[this.m_cursor.X].Count - 1);
					}	// one to right
					break;
			}	// row wrap mode
		}	// PositionCursorWrapLeft

		/// <summary>
		/// Move the cursor to <see cref="AlphaEditor.WrapModeRow"/> position one row to the right.
		/// </summary>
		private void PositionCursorWrapRight()
		{	// PositionCursorWrapRight
			switch (this.WrapModeRow)
			{	// row wrap mode
				case CursorWrapMode.None:
					// no wrap, stop at the last column
					this.m_cursor.X = this.NumberColumns - 1;
					break;
				case CursorWrapMode.Same:
					// same row other side
					this.m_cursor.X = 0;
					this.m_cursor.Y = Math.Min(this.m_cursor.Y, this.m_glyphGrid[0].Count - 1);
					break;
				case CursorWrapMode.Next:
				case CursorWrapMode.NextStop:
					// next row
					this.m_cursor.X = 0;
					// Leaving the right edge advances one row, and wraps to row 0 from the last
					// row of column 0.
					if (this.m_cursor.Y == this.m_glyphGrid[0].Count - 1)
					{	// end of list
						this.m_cursor.Y = 0;
					}	// end of list
					else
					{	// one to right
						this.m_cursor.Y = Math.Min(this.m_cursor.Y + 1, this.m_glyphGrid[0].Count - 1);
					}	// one to right
					break;
			}	// row wrap mode
		}	// PositionCursorWrapRight

		/// <summary>
		/// Sets the cursor to the properties for an empty grid.
		/// </summary>
		private void PositionCursorEmptyDisplay()
		{	// PositionCursorEmptyDisplay
			this.m_cursor.X = 0;
			this.m_cursor.Y = 0;			
		}	// PositionCursorEmptyDisplay

		#endregion

		private void AlphaEditor_KeyDown(object sender, KeyEventArgs e)
		{	// AlphaEditor_KeyDown
			// don't allow rpg motion to push list
			bool moveVertically = true;
			// Any key press throws away partly accumulated knob ticks, so a later knob turn starts
			// counting from zero.
			this.m_rpgTicks = 0;
			this.InvalidateCursor();  

			// position cursor
			switch (e.KeyData)
			{	// key selection
				case Keys.Right: 
					m_cursor.X++;
					// Horizontal moves pass false, so PositionCursor only clamps the row into the
					// new column instead of wrapping by column mode.
					moveVertically = false;
					break;
				case Keys.Left:
					m_cursor.X--;
					moveVertically = false;
					break;
				case Keys.Up: 
					m_cursor.Y--;
					moveVertically = true;
					break;
				case Keys.Down:
					m_cursor.Y++;					
					moveVertically = true;
					break;
				case Keys.Enter:
					// Enter leaves the cursor unchanged; PositionCursor below then only repaints
					// it.
					this.FireCharSelectionEvent();
					break;
			}	// key selection

			// position and redraw last and this cell
			this.PositionCursor(moveVertically);
		}	// AlphaEditor_KeyDown


		/// <summary>
		/// Fire the character selection event for center mouse or RPG enter.
		/// </summary>
		private void FireCharSelectionEvent()
		{	// FireCharSelectionEvent
			// fire an event for character selection
			EventHandler<CharSelectionEventArgs> handler = OnCharSelection;
			if (handler != null)
				handler(this, new CharSelectionEventArgs(this.GetCurrentGlyph()));
		}	// FireCharSelectionEvent

		/// <summary>
		/// Gets the current selected glyph.
		/// </summary>
		private Glyph GetCurrentGlyph()
		{	// GetCurrentGlyph
			if (this.NumberColumns == 0) return null;
			// Relies on PositionCursor having kept the cursor inside a non-empty column. A cursor
			// outside the grid would throw here.
			return this.m_glyphGrid[this.m_cursor.X][this.m_cursor.Y];
		}	// GetCurrentGlyph

		/// <summary>
		/// Alter the font size as the control shrinks or grows vertically.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void AlphaEditor_SizeChanged(object sender, EventArgs e)
		{	// AlphaEditor_SizeChanged
			Control control = sender as Control;
			this.GlyphData.ClearFonts();
			// The sender's height is used; this handler is registered only on this control.
			this.GlyphData.FontSize = this.CalculateFontSize(control.Height, out m_cellSize);
			this.Invalidate();
		}	// AlphaEditor_SizeChanged		


		/// <summary>
		/// Friend assembly method used to simulate keystrokes for hardkey input
		/// </summary>
		public DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
		{   // translate keystrokes generated from input by hardkey driver
		    // into input events appropriate for the context
		    switch (virtualKey)
		    {   // direction keys
		        case NativeMethodsConstantsVirtualKeys.VK_DOWN:
		            if (nowDown)
		            {   // trip the cursor
		                this.InvalidateCursor();
		                this.m_cursor.Y++;
		                this.PositionCursor(true);
		            }   // trip the cursor
		            // Arrow keys are always consumed, even on key-up, so they never pass on to
		            // other handlers while this control has input.
		            return DialogProcessorReturn.DoNotPassOn;
		        case NativeMethodsConstantsVirtualKeys.VK_UP:
		            if (nowDown)
		            {   // trip the cursor
		                this.InvalidateCursor();
		                this.m_cursor.Y--;
		                this.PositionCursor(true);
		            }   // trip the cursor
		            return DialogProcessorReturn.DoNotPassOn;
		        case NativeMethodsConstantsVirtualKeys.VK_LEFT:
		            if (nowDown)
		            {   // trip the cursor
		                this.InvalidateCursor();
		                this.m_cursor.X--;
		                this.PositionCursor(true);
		            }   // trip the cursor
		            return DialogProcessorReturn.DoNotPassOn;
		        case NativeMethodsConstantsVirtualKeys.VK_RIGHT:
		            if (nowDown)
		            {   // trip the cursor
		                this.InvalidateCursor();
		                this.m_cursor.X++;
		                this.PositionCursor(true);
		            }   // trip the cursor
		            return DialogProcessorReturn.DoNotPassOn;
		    }   // direction keys
		    // All other keys, including Enter, pass on unhandled here.
		    return DialogProcessorReturn.PassOn;
		}

        /// <summary>
        /// Handle wheel and middle mouse button events.
        /// </summary>
        /// <param name="code">
        /// Code passed in WH_MOUSE.
        /// </param>
        /// <param name="mouseEvent">
        /// Windows mouse event code.
        /// </param>
        /// <param name="mouseData">
        /// Additional mouse Data.
        /// </param>
        /// <returns>
        /// Indicates whether to pass the event to next hook in the chain or handle it in the current hook.
        /// </returns>
        public DialogProcessorReturn ProcessMouseMessages(int code, int mouseEvent, int mouseData)
        {	// ProcessMouseMessages
            switch (mouseEvent)
            {	// WM event
                case NativeMethodsConstantsWinUser.WM_MOUSEWHEEL:
                    // The wheel delta is carried in the high word of the mouse data.
                    this.ProcessMouseWheel(NativeMethods.HiWord(mouseData));
                    return DialogProcessorReturn.DoNotPassOn;
            }	// WM event
            return DialogProcessorReturn.PassOn;
        }	// ProcessMouseMessages

		/// <summary>
		/// Handle mouse wheel events from scroll wheel.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void AlphaEditor_MouseWheel(object sender, MouseEventArgs e)
		{	// AlphaEditor_MouseWheel
			this.ProcessMouseWheel(e.Delta);
		}

		/// <summary>
		/// Common handling for native or .NET scroll wheel.
		/// </summary>
		/// <param name="delta">
		/// The wheel delta.
		/// </param>
		private void ProcessMouseWheel(int delta)
		{	// ProcessMouseWheel
			// One detent equals WHEEL_DELTA (120), so partial deltas below 120 are dropped.
			// Positive (away from the user) moves the cursor up.
			int clicks = delta / NativeMethodsConstantsWinUser.WHEEL_DELTA;
			if (clicks != 0)
			{	// moved from zero
				this.InvalidateCursor();
				this.m_cursor.Y -= clicks;
				this.PositionCursor(true);
			}	// moved from zero				
		}	// ProcessMouseWheel

		/// <summary>
		/// Handle mouse down events.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AlphaEditor_MouseDown(object sender, MouseEventArgs e)
		{	// AlphaEditor_MouseDown
			// handle middle button
			if (e.Button == MouseButtons.Middle)
			{	// same as enter key
				this.FireCharSelectionEvent();
				return;
			}	// same as enter key

			// handle left button
			if (e.Button == MouseButtons.Left)
			{	// set position of cursor
				this.SetSelectionCursor(new Point(e.X, e.Y));
				return;
			}	// set position of cursor
		}	// AlphaEditor_MouseDown

		/// <summary>
		/// Handle double clicks on client area as though user hit it with an enter key.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AlphaEditor_DoubleClick(object sender, EventArgs e)
		{	// AlphaEditor_DoubleClick
			this.FireCharSelectionEvent();
		}	// AlphaEditor_DoubleClick

		/// <summary>
		/// Set the position of the selection cursor from a given point.
		/// </summary>
		/// <param name="pt"></param>
		private void SetSelectionCursor(Point pt)
		{	// SetSelectionCursor
			// Hit testing subtracts half a pad plus the border, so the spacing around a cell
			// counts toward that cell. Clicks in the outer margin are ignored.
			int xBorder = m_cxBorder + m_cxPad/2;
			int yBorder = m_cyBorder + m_cyPad/2;
			if (pt.X > xBorder && pt.X < this.Width - xBorder &&
				pt.Y > yBorder && pt.Y < this.Height - yBorder)
			{	// valid selection
				InvalidateCursor();
				int xCell = m_cellSize.Width  + m_cxPad;
				int yCell = m_cellSize.Height + m_cyPad;
				this.m_cursor.X = (pt.X - xBorder)/xCell;
				this.m_cursor.Y = (pt.Y - yBorder)/yCell;
				// The computed cell can lie past the grid; PositionCursor with false clamps or
				// wraps it into a real glyph.
				this.PositionCursor(false);
			}	// valid selection
		}	// SetSelectionCursor


		/// <summary>
		/// Friend assembly method used to simulate ActiveFunctionArea.VirtualActivate for testing
		/// </summary>
		public void Activate()
		{   // activate the dialog
		    this.Visible = true; // set the border on
		}


		/// <summary>
		/// Friend assembly method used to simulate ActiveFunctionArea.VirtualDeactivate for testing
		/// </summary>
		public void Deactivate()
		{   // deactivate the virtual wrapper
		}

		#endregion

	}	// AlphaEditor
}	// Dialogs
