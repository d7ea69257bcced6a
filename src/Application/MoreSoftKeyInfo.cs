/*
 * Builds the "More" softkey that cycles through the pages of a multi-page softkey panel and shows
 * the current page out of the total as its supplemental text. NextPage advances CurrentMorePage
 * with wrap-around and returns it shifted by PageOffset. Every change to the page count or current
 * page re-applies the label to the bound button.
 */
using System;

using Agilent.SA.AppCommon;

namespace Agilent.SA.Application
{
    public class MoreSoftKeyInfo : SoftKeyInfo, IMoreSoftKeyInfo
    {
        #region Constructors and Required Overrides
        public MoreSoftKeyInfo()
        {
            _softkeyType = typeof(MoreButton);
            _interfaceType = typeof(IMoreSoftKeyInfo);
            InAllPages = true;
            Enabled = true;
            HelpContext = -1;
            KeyState = SoftKeyStates.Normal;
            Name = "_moreSkeyInfo";
            // Takes the last button slot on the page.
            Position = SoftPanelInfo.NumberOfButtons - 1;
            UserEnabled = false;
        }

        #endregion

        public int PageOffset { get; set; }

        #region Parameters
        private int _currentPage = 1;
        public virtual int CurrentMorePage 
        {
            get 
            { 
                return _currentPage;
            }
            set
            {
                // Capped at NumberOfPages but not clamped from below. Lowering NumberOfPages later
                // does not re-cap a current page that is already set.
                _currentPage = Math.Min(NumberOfPages, value);
                ApplyProperties();

            }
        }

        private int _numberOfPages = 2;
        public virtual int NumberOfPages 
        {
                get 
                {
                    return _numberOfPages;
                }
                set
                {
                    // A More key always reports at least two pages; values below 2 become 2.
                    _numberOfPages = Math.Max(2, value);
                    ApplyProperties();
                }
        }

        #endregion Parameters

        #region Configuration

        protected override void DoApplyProperties()
        {
            ImmediateActionButton button = SoftKey as ImmediateActionButton;
            if (button != null)
            {
                button.ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
                button.LabelText1 = ResourceCatalog.SoftpanelResources.More;
                button.SupplementalText = String.Format(ResourceCatalog.SoftpanelResources.OfFormat, CurrentMorePage, NumberOfPages);
            }

            base.DoApplyProperties();
        }

        #endregion

		/// <summary>
		/// Example: with 3 pages and PageOffset 4, successive calls move the current page 1→2→3→1
		/// and return 6, 7 and 5.
		/// </summary>
		public virtual int NextPage()
		{
            if (NumberOfPages > CurrentMorePage)
            {
                CurrentMorePage = CurrentMorePage + 1;
            }
            else
            {
                CurrentMorePage = 1;
            }

            return CurrentMorePage + PageOffset;
		}
    }
}
