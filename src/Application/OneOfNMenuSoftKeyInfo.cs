/*
 * Implements a softkey that opens a one-of-N menu and shows the menu parameter's current value as
 * its readback. Menu contents, title, help context and auto-return are kept in an owned
 * OneOfNMenuInfo, and the Add overloads forward to it. When a parameter is bound, ConnectEvents
 * subscribes to its AfterValueChanged event. ParamValueChanged then asks GetReadback for the text
 * of the key that matches the current value and splits it into one or two readback lines,
 * adjusting ButtonStyle to fit. Nested menu keys receive the same parameter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    public class OneOfNMenuSoftKeyInfo : OneOfNBranchSoftKeyInfo, IOneOfNMenuSoftKeyInfo
    {
        public OneOfNMenuSoftKeyInfo()
        {
            OneOfNMenuInfo = new OneOfNMenuInfo();
            // Auto-expansion stays on until a BranchContext is assigned explicitly.
            base.AutoExpandOneOfNMenu = true;
        }

		/// <summary>
		/// Gets or sets an instance of an object bound to another object between the current
		/// panel-level object and the instrument.
		/// </summary>
		/// <value>An object bound to a another object.</value>
		public override Agilent.SA.Application.SoftPanelActivationInfo BranchContext
		{
			get
			{
				return base.BranchContext;
			}
			set
			{
				base.BranchContext = value;
				base.AutoExpandOneOfNMenu  = false;
			}
		}
		
		#region Add SoftKeys

        public void Add(ISoftKeyInfo softkey)
        {
            OneOfNMenuInfo.Add(softkey);
        }

        public void Add(BlankKeyInfo blankKey)
        {
            OneOfNMenuInfo.Add(blankKey);
        }

        public void Add(PageBreakInfo pageBreak)
        {
            OneOfNMenuInfo.Add(pageBreak);
        }

        public void Add(SeparatorInfo separator)
        {
            OneOfNMenuInfo.Add(separator);
        }

        /// <summary>
        /// The shorter overloads fill unused positions with null, so they all end in the
        /// value-based OneOfNMenuInfo.Add.
        /// </summary>
        public void Add(object paramValue, int helpContext)
        {
            Add(paramValue, null, null, null, helpContext);
        }

        public void Add(object paramValue, string label, int helpContext)
        {
            Add(paramValue, label, null, null, helpContext);
        }

        public void Add(object paramValue, string label, string supplemental, int helpContext)
        {
            Add(paramValue, label, supplemental, null, helpContext);
        }

        public void Add(object paramValue, string label = null, string supplemental = null, string readback = null, int helpContext = -1, Image keyImage = null)
        {
            OneOfNMenuInfo.Add(paramValue, label, supplemental, readback, helpContext,keyImage);
        }

        /// <summary>
        /// Returns the menu info's own list rather than a copy; GetReadback and Param walk it.
        /// </summary>
        public List<object> Key
        {
            get
            {
                return OneOfNMenuInfo.Keys;
            }
        }
        #endregion

        public int AutoReturn
        {
            get
            {
                return OneOfNMenuInfo.AutoReturn;
            }

            set
            {
                OneOfNMenuInfo.AutoReturn = value;
            }
        }

        public override int HelpContext
        {
            get
            {
                return base.HelpContext;
            }

            set
            {
                // Kept in step with the menu info, whose HelpContext ConfigPageInfo puts on the
                // pages it builds.
                base.HelpContext = value;
                OneOfNMenuInfo.HelpContext = value;
            }
        }

        public string MenuTitle
        {
            get
            {
                // The first read with no title set stores LabelText1 as the title, so later label
                // changes no longer affect it.
                return OneOfNMenuInfo.Title ?? (OneOfNMenuInfo.Title = LabelText1);
            }

            set
            {
                OneOfNMenuInfo.Title = value;
            }
        }

        public IParameter Param
        {
            get
            {
                return OneOfNMenuInfo.StateObject;
            }

            set
            {
                // On a real change the handler moves from the old parameter to the new one, which
                // also refreshes the readback. The parameter is then passed down to nested
                // one-of-N menu keys.
                if (OneOfNMenuInfo.StateObject != value)
                {
                    DisconnectEvents();
                    OneOfNMenuInfo.StateObject = value;
                    ConnectEvents();

                    foreach (object obj in Key)
                    {
                        if (obj is IOneOfNMenuSoftKeyInfo)
                        {
                            (obj as IOneOfNMenuSoftKeyInfo).Param = OneOfNMenuInfo.StateObject;
                        }
                    }
                }
            }

        }
		#region Action Management

		public override void BindEvents()
		{
			ConnectEvents();
			base.BindEvents();
		}

		private void ConnectEvents()
		{
			IParameter param = OneOfNMenuInfo.StateObject;
			if (param != null)
			{
				// Removing before adding stops a repeated bind from subscribing the handler twice;
				// the direct call then shows the current value at once.
				param.AfterValueChanged -= ParamValueChanged;
				param.AfterValueChanged += ParamValueChanged;
				ParamValueChanged(null, null);
			}
		}

		public override void UnbindEvents()
		{
			DisconnectEvents();
			base.UnbindEvents();
		}

		private void DisconnectEvents()
		{
			IParameter param = OneOfNMenuInfo.StateObject;
			if (param != null)
			{
				param.AfterValueChanged -= ParamValueChanged;
			}
		}

        public void RefreshReadback()
        {
            ParamValueChanged(null,null);
        }

        /// <summary>
        /// Walks Key in order and returns the text of the first entry whose value equals param's
        /// value, or null when none matches. Array entries hold the value at index 0 and use index
        /// 3, then index 1, then the enum display name; non-enum and boolean parameters skip the
        /// display name and keep searching. Nested menus are searched recursively. Two-part texts
        /// are joined with the two characters backslash and n, which ParamValueChanged splits on.
        /// </summary>
        private string GetReadback(IParameter param)
        {
            object obj = param.Value;

            foreach (object key in Key)
            {
                if (key is object[] &&
                     obj.Equals((key as object[])[0]))
                {
                    object[] arr = key as object[];
                    if (arr[3] != null)
                        return arr[3] as string;
                    if (arr[1] != null)
                        return arr[1] as string;
                    if (!(param is IEnumParameter) ||
                        param is IBooleanParameter)
                        continue;
                    EnumMemberInfo emi = (param as IEnumParameter).GetEnumMemberInfo((System.Enum)arr[0]);
					return emi.DisplayName;
                }
                if (key is OneOfNSelectionBranchSoftKeyInfo)
                {
                    OneOfNSelectionBranchSoftKeyInfo osi = key as OneOfNSelectionBranchSoftKeyInfo;
                    if (!osi.ButtonData.Equals(obj))
                        continue;
                    return String.Format("{0}\\n{1}", osi.LabelText1, osi.SupplementalText);
                }
                if (key is OneOfNMenuSoftKeyInfo)
                {
                    string s = ((OneOfNMenuSoftKeyInfo)key).GetReadback(param);
                    if (s == null)
                        continue;
                    return s;
                }
                if (key is OneOfNSelectionSoftKeyInfo)
                {

                    // A selection key prefers its Readback1, then its label text (both labels
                    // joined when the second is set), then the enum readback from
                    // SoftKeyInfo.GetReadback, and finally the value's ToString.
                    if ((key as OneOfNSelectionSoftKeyInfo).ButtonData.Equals(obj))
                    {
                        OneOfNSelectionSoftKeyInfo osi = key as OneOfNSelectionSoftKeyInfo;
                        if (osi.Readback1 != null)
                            return osi.Readback1;
                        if (osi.LabelText1 != null)
                        {
                            if (osi.LabelText2 == null)
                                return osi.LabelText1;
                            return String.Format("{0}\\n{1}", osi.LabelText1, osi.LabelText2);
                        }
						
                        string labelText1, supplemental;
                        SoftKeyInfo.GetReadback(param as IEnumParameter, out labelText1, out supplemental);
						return labelText1 ?? param.Value.ToString();
                    }
                } 
            }

            return null;
        }

        /// <summary>
        /// Every style except TwoLabelOneReadback counts as one-label, so only that style keeps a
        /// second label line instead of a second readback.
        /// </summary>
        private bool IsOneLabel
        {
            get
            {
                return (ButtonStyle != OneOfNBranchStyle.TwoLabelOneReadback);
            }

        }

        /// <summary>
        /// Splits the readback on a newline or on backslash-n. In a one-label style, a second part
        /// switches to OneLabelTwoReadback and fills Readback2, while a single part drops
        /// OneLabelTwoReadback back to one readback; parts beyond two are ignored. Example:
        /// "Normal", backslash-n, "Fast" gives Readback1 "Normal" and Readback2 "Fast". With no
        /// match, Readback1 is cleared.
        /// </summary>
        private void ParamValueChanged(object sender, EventArgs e)
        {
            string readback = GetReadback(OneOfNMenuInfo.StateObject);
            if (readback != null)
            {
                string[] splitter = new string[] { Environment.NewLine, @"\n" };
                string[] readbacks = readback.Split(splitter, StringSplitOptions.None);
                int parts = readbacks.Length;
                if (IsOneLabel)
                {
                    if (parts == 1)
                    {
                        if (ButtonStyle == OneOfNBranchStyle.OneLabelTwoReadback)
                            ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
                    }
                    else
                    {
                        ButtonStyle = OneOfNBranchStyle.OneLabelTwoReadback;
                        Readback2 = readbacks[1];
                    }
                }
                else
                {
                    // A two-label key keeps its layout and shows only the first part.
                    ButtonStyle = OneOfNBranchStyle.TwoLabelOneReadback;
                }

                Readback1 = readbacks[0];
            }
            else
            {
                if (IsOneLabel)
                {
                    if (ButtonStyle == OneOfNBranchStyle.OneLabelTwoReadback)
                        ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
                }
                else
                    ButtonStyle = OneOfNBranchStyle.TwoLabelOneReadback;

                Readback1 = null;
            }
        }

		#endregion
    }
}
