/*
 * Builds a one-of-N menu panel from the menu soft key passed as args[0], taking its title, help
 * context, return depth and entries from it. Each entry becomes a soft key, a blank key, a page
 * break, a separator or, for an object[] descriptor, a new selection key whose labels, data, image
 * and help come from the descriptor. All one-of-N keys share one group bound to the menu's
 * parameter. Clicking a selection key steps back _autoReturn panels, and ConnectEvents gives
 * nested menus a depth one greater.
 */
using System;
using System.Linq;
using System.Text;
using Agilent.SA.InstInterfaces;
using Agilent.SA.AppCommon;
using System.Drawing;
using Agilent.SA.Utils;

namespace Agilent.SA.Application
{
    public class OneOfNMenuPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// Number of panels to step back after a selection. Nested menu keys receive this value
        /// plus one.
        /// </summary>
        private int _autoReturn;

        public OneOfNMenuPanelInfo(IDataDictionary data, object[] args)
            : base(data, args)
        {
            IOneOfNMenuSoftKeyInfo mi = ( IOneOfNMenuSoftKeyInfo )args[0];

            this.Name = mi.MenuTitle;
            this.Title = mi.MenuTitle;
            HelpContext = mi.HelpContext;
            _autoReturn = mi.AutoReturn;

            OneOfNInfoList mimiList = new OneOfNInfoList();
            mimiList.BindParameter = mi.Param;

            foreach( object o in mi.Key )
            {
                if( o is ISoftKeyInfo )
                {
                    /* build a softkey */
                    ISoftKeyInfo info = ( ISoftKeyInfo ) o;

                    /* Non-Visible Softkey */
                    info.Position = -1;

                    if( info is IOneOfNSelectionSoftKeyInfo )
                    {
                        // Only selection keys get ButtonClicked. Nested menu and branch keys keep
                        // their own click but still join the group.
                        info.Click = this.ButtonClicked;
                    }

                    if( info is IOneOfNMenuSoftKeyInfo || info is IOneOfNSelectionSoftKeyInfo || info is IOneOfNSelectionBranchSoftKeyInfo )
                    {
                        mimiList.Add( ( IOneOfNSelectionInfo ) info );
                    }

                    this.Add( info );
                }
                else if( o is BlankKeyInfo )
                {
                    this.AddBlankKey();
                }
                else if( o is PageBreakInfo )
                {
                    this.AddPageBreak();
                }
                else if( o is SeparatorInfo )
                {
                    this.AddSeparator();
                }
                else  //it's an object[]
                {
                    // Descriptor layout read here: [0] button data, [1] label or null, [2]
                    // supplemental text or null, [4] image or null, [5] help context or null.
                    IOneOfNSelectionSoftKeyInfo key = null;
                    key = SoftKeyInfoFactory.CreateInstance ( key );
                    key.Position = -1;
                    string display = " ";
                    // With no label, an enum parameter supplies the member's display name. For any
                    // other parameter the label stays a single space.
                    if( ((object[])o)[1] != null )
                    {
                        display = (string)((object[])o)[1];
                    }
                    else if( mi.Param is Keysight.SA.Data.IEnumParameter )
                    {
                        Keysight.SA.Data.EnumMemberInfo emi = (mi.Param as Keysight.SA.Data.IEnumParameter).GetEnumMemberInfo((Enum)((object[])o)[0]);
                        display = emi.DisplayName;
                    }
                    SetKeyLabels(key, display, (string)((object[])o)[2]);
                    key.ButtonData = ((object[])o)[0];
                    if( ((object[])o)[4] != null )
                    {
                        key.KeyImage = (Image)((object[])o)[4];
                    }
                    if( ((object[])o)[5] != null )
                    {
                        key.HelpContext = (int)((object[])o)[5];
                    }

                    mimiList.Add(key);
                    this.Add(key);
                }
            }
            this.OneOfNInfoListCollection.Add( mimiList );
        }

        public static void SetKeyLabels(IOneOfNSelectionSoftKeyInfo key, string multiLabel, string multiSupplemental)
        {
            // Split returns at least one element, so nl is at least 1. A null supplemental gives
            // no supplemental lines, while an empty string gives one empty line.
            string[] labels = multiLabel.Split( SoftKeyInfo.LabelLineSeparators, StringSplitOptions.None );
            int nl = labels.Length;
            string[] suppl = null;
            int ns = 0;
            if( multiSupplemental != null )
            {
                suppl = multiSupplemental.Split( SoftKeyInfo.LabelLineSeparators, StringSplitOptions.None );
                ns = suppl.Length;
            }
            // GetButtonStyle may lower nl and ns through ref, so lines beyond the chosen style are
            // left off the key.
            key.ButtonStyle = GetButtonStyle( labels, ref nl, ref ns );

            key.LabelText1 = labels[0];
            if( nl > 1 )
            {
                key.LabelText2 = labels[1];
            }
            if( nl > 2 )
            {
                key.LabelText3 = labels[2];
            }
            if( ns > 0 )
            {
                key.SupplementalText = suppl[0];
            }
            if( ns > 1 )
            {
                key.SupplementalText2 = suppl[1];
            }
        }




        /// <summary>
        /// Maps line counts to one of six styles. Any other combination is clamped to 1 to 3 labels
        /// and 0 to 2 supplementals, then to 2 and 1 if the total exceeds 3, and retried; this
        /// always lands on one of the six. For example, 4 labels and 0 supplementals become 3 and 0
        /// (ThreeLabels), and 3 labels with 1 supplemental become 2 and 1
        /// (TwoLabelsOneSupplemental).
        /// </summary>
        private static ImmediateActionStyle GetButtonStyle(string[] label, ref int nLabel, ref int nSupplemental)
        {
            if( nLabel == 1 && nSupplemental == 0 )
            {
                return ImmediateActionStyle.OneLabel;
            }
            else if( nLabel == 2 && nSupplemental == 0 )
            {
                return ImmediateActionStyle.TwoLabels;
            }
            else if( nLabel == 3 && nSupplemental == 0 )
            {
                return ImmediateActionStyle.ThreeLabels;
            }
            else if( nLabel == 1 && nSupplemental == 1 )
            {
                return ImmediateActionStyle.OneLabelOneSupplemental;
            }
            else if( nLabel == 2 && nSupplemental == 1 )
            {
                return ImmediateActionStyle.TwoLabelsOneSupplemental;
            }
            else if( nLabel == 1 && nSupplemental == 2 )
            {
                return ImmediateActionStyle.OneLabelTwoSupplemental;
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Don't have a key with {0} labels and {1} supplementals.", nLabel, nSupplemental);
                sb.AppendLine();
                sb.Append("Label:");
                if (label != null && label.Length > 0)
                {
                    foreach (string lab in label)
                    {
                        sb.AppendLine();
                        sb.Append("    ");
                        sb.Append(lab);
                    }
                }
                else
                {
                    sb.Append(" <null or empty>");
                }

                if(nLabel<1) nLabel=1;
                if(nLabel>3) nLabel=3;
                if(nSupplemental<0) nSupplemental=0;
                if(nSupplemental>2) nSupplemental=2;
                if(nLabel+nSupplemental>3) { nLabel=2; nSupplemental=1; }

                return GetButtonStyle(label, ref nLabel, ref nSupplemental);
            }
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            foreach (object i in InfoList)
            {
                if (i is IOneOfNMenuSoftKeyInfo)
                {
                    IOneOfNMenuSoftKeyInfo mk = i as IOneOfNMenuSoftKeyInfo;

                    // Each nested menu key is given one more step back than this menu; for
                    // example, _autoReturn 1 gives it 2.
                    mk.AutoReturn = _autoReturn + 1;

                    // A nested menu key shows Selected when its Readback1 is non-null and Normal
                    // otherwise.
                    if (mk.Readback1 != null)
                    {
                        mk.SelectedKeyState = true;
                        mk.KeyState = SoftKeyStates.Selected;
                    }
                    else
                    {
                        mk.SelectedKeyState = false;
                        mk.KeyState = SoftKeyStates.Normal;
                    }
                }
            }
        }

        private void ButtonClicked(object sender, EventArgs e)
        {
            // Calls Previous _autoReturn times, so with 0 the panel stays open after a choice.
            for (int i = 0; i < _autoReturn; ++i)
            {
                this.Previous();
            }
        }
    }
}
