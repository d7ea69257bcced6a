/*
 * Holds the contents of a one-of-N menu: an ordered Keys list of softkey infos, blank keys, page
 * breaks and separators, plus an InfoList of selection infos bound to the menu's parameter. The
 * Add overloads fill these lists; the value-based overload builds a selection key and works out
 * its label. ConfigPageInfo lays Keys out into softkey pages, repeats InAllPages keys on each
 * page, adds a More key when the keys do not fit or a page break is present, and appends the pages
 * to the caller's list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.Utils;
using EnumUtils = Agilent.SA.Utils.EnumUtils;
using Agilent.SA.Utils.Scpi;

namespace Agilent.SA.Application
{
    public class OneOfNMenuInfo
    {
        private IParameter _parameter;

        public IParameter StateObject
        {
            get { return _parameter; }
            // Setting the parameter also binds InfoList to it, keeping both pointed at the same
            // parameter.
            set
            {
                _parameter = value;
                InfoList.BindParameter = _parameter;
            }
        }

        public int AutoReturn
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public int HelpContext
        {
            get;
            set;
        }

        public int Page
        {
            get;
            set;
        }

        public List<object> Keys
        {
            get;
            private set;
        }

        public OneOfNInfoList InfoList
        {
            get;
            private set;
        }

        public OneOfNMenuInfo()
        {
            Keys = new List<object>();
            InfoList = new OneOfNInfoList();
            Page = -1;
            HelpContext = -1;
            AutoReturn = 1;
        }

        /// <summary>
        /// pageInfoList is both input and output. Its current count becomes the PageNumber of the
        /// first new page and the More key's PageOffset, and the new pages are appended to it at
        /// the end. Only the pages made by this call are returned.
        /// </summary>
        public List<SoftPanelInfo.PageInfo> ConfigPageInfo(List<SoftPanelInfo.PageInfo> pageInfoList, 
            int parentPage,
            EventHandler onMoreClick)
        {
            int pageCount = pageInfoList.Count;
            List<SoftPanelInfo.PageInfo> localList = new List<SoftPanelInfo.PageInfo>();
            SoftPanelInfo.PageInfo currentBasePage = new SoftPanelInfo.PageInfo()
            {
                ParentPage = parentPage,
                Title = Title,
                HelpContext = HelpContext,
                PageNumber = pageCount
            };
            MoreSoftKeyInfo moreKey = null;
            ArrayList basePageKeys = currentBasePage.Keys;

            // Keys marked InAllPages go onto the template page from which every page is built.
            // They use none of the per-page slots counted below.
            foreach (object obj in Keys)
            {
                ISoftKeyInfo key = obj as ISoftKeyInfo;
                if (key != null && key.InAllPages)
                {
                    basePageKeys.Add(key);
                }
            }

            // A More key is added for a page break or when the other keys exceed the free slots,
            // and it takes one slot itself. Example: if NumberOfButtons were 7, with one
            // InAllPages key and 10 others, 6 slots are free. Since 10 > 6, a More key is added,
            // leaving 5 slots per page and two pages of 5 keys.
            int availableSlots = SoftPanelInfo.NumberOfButtons - basePageKeys.Count;
            if (Keys.Contains(SoftKeyInfo.PageBreakInfo) ||
                Keys.Count - basePageKeys.Count > availableSlots)
            {
                moreKey = new MoreSoftKeyInfo()
                {
                    PageOffset = pageCount,
                    Click = onMoreClick
                };
                basePageKeys.Add(moreKey);                
                moreKey.PageOffset = pageCount;
                availableSlots--;
            }

            SoftPanelInfo.PageInfo currentPage = new SoftPanelInfo.PageInfo(currentBasePage);
            localList.Add(currentPage);
            int slotsRemaining = availableSlots;
            foreach (object obj in Keys)
            {
                // A new page starts before placing an item when the current page is full or the
                // item is a page break.
                if (slotsRemaining == 0 || obj is PageBreakInfo)
                {
                    currentPage = new SoftPanelInfo.PageInfo(currentBasePage);
                    localList.Add(currentPage);
                    slotsRemaining = availableSlots;
                }

                ISoftKeyInfo key = obj as ISoftKeyInfo;
                if (key != null)
                {
                    // InAllPages keys are already on the template and are skipped here.
                    if (!key.InAllPages)
                    {
                        currentPage.Keys.Add(key);
                        slotsRemaining--;
                    }
                }
                else if (obj is SeparatorInfo ||
                         obj is BlankKeyInfo)
                {
                    currentPage.Keys.Add(obj);
                    slotsRemaining--;
                }
            }
            if (moreKey != null)
            {
                // NumberOfPages is set before stepping so the wrap-around spans these pages. Each
                // page's NextPage is the result of one NextPage call, so with 3 pages and a
                // starting count of 4 they get 6, 7 and 5.
                moreKey.NumberOfPages = localList.Count;
                foreach (SoftPanelInfo.PageInfo page in localList)
                {
                    page.NextPage = moreKey.NextPage();
                }
            }

            foreach (SoftPanelInfo.PageInfo page in localList)
            {
                pageInfoList.Add(page);
            }

            return localList;
        }

        public void Add(ISoftKeyInfo key)
        {
            Keys.Add(key);
            InfoList.Add(key as IOneOfNSelectionInfo);
        }

        public void Add(BlankKeyInfo blankKey)
        {
            Keys.Add(blankKey);
        }

        public void Add(PageBreakInfo pageBreak)
        {
            Keys.Add(pageBreak);
        }

        public void Add(SeparatorInfo separator)
        {
            Keys.Add(separator);
        }

        /// <summary>
        /// Builds a selection key that returns to the previous panel when chosen. The label is the
        /// argument if given; otherwise, for an enum value, its softkey label, then the enum
        /// parameter's display name, then a single space. A non-enum value with no label also gets
        /// a space.
        /// </summary>
        public IOneOfNSelectionSoftKeyInfo Add(object paramValue, string label, string supplemental = null, string readback = null, int helpContext = -1, Image keyImage = null)
        {
            IOneOfNSelectionSoftKeyInfo key = null;
            key = SoftKeyInfoFactory.CreateInstance(key);
            key.ButtonData = paramValue;
            key.HelpContext = helpContext;
            key.KeyImage = keyImage;
            key.BranchContext = SoftPanelInfo.ReturnToPrevious;
            (key as OneOfNSelectionSoftKeyInfo).Readback1 = readback;
            string label1 = " ";

            if (label != null)
            {
                label1 = label;
            }
            else
            {
                Enum e = paramValue as Enum;
                if (e != null)
                {
                    label1 = e.GetSoftkeyLabel();
                    if (label1 == null && StateObject is IEnumParameter)
                    {
                        EnumMemberInfo emi = (StateObject as IEnumParameter).GetEnumMemberInfo(e);
                        label1 = emi.DisplayName;
                    }
                    label1 = label1 ?? " ";
                }
            }
            OneOfNMenuPanelInfo.SetKeyLabels(key, label1, supplemental);
            Add(key);
            return key;
        }
    }
}
