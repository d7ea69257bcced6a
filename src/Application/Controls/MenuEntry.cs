/*
 * Data holders for menus. MenuEntry forms a tree of entries, each with a name, a click callback
 * and a shortcut key; outside code can read these through the public getters, but only code in
 * this assembly can set them. ResultViewsMenuEntry pairs a name with a view parameter and a
 * dictionary of named items.
 */
using System;
using System.Collections.Generic;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.UiFramework;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Agilent.Cdf.Api.Hardware.FrontPanel;
using Keysight.SA.Data;

namespace Agilent.SA.Application.Controls
{
    internal class MenuEntry : IMenuEntry
    {
        /// <summary>
        /// Created in the constructor and never replaced, so SubMenus always returns this same live
        /// list, and changes made through it are seen by every holder.
        /// </summary>
        private List<IMenuEntry> _subMenus;
        private EventHandler     _callback;
        private Keys             _shortcut;


        public MenuEntry()
        {
            _subMenus = new List<IMenuEntry>();
        }


        public string Name
        {
            get;
            internal set;
        }
 
        public EventHandler Callback 
        {
            get 
            {
                return _callback;
            }
            internal set
            {
                _callback = value;
            }
        }
 
        public Keys ShortcutKey 
        {
            get 
            {
                return _shortcut;
            }
            internal set
            {
                _shortcut = value;
            }
        }

        public List<IMenuEntry> SubMenus
        {
            get 
            {
                return _subMenus;
            }
        }

        /// <summary>
        /// Appends without checking for null or duplicates, and submenus keep the order in which
        /// they were added.
        /// </summary>
        public  void AddMenu(IMenuEntry entry)
        {
            _subMenus.Add(entry);
        }
    }    

    public class ResultViewsMenuEntry : IResultViewsMenuEntry
    {
        /// <summary>
        /// Created once and returned by reference, so callers fill and edit this dictionary
        /// directly; it is never null.
        /// </summary>
        private Dictionary<string, object> _items;

        public ResultViewsMenuEntry()
        {
            _items = new Dictionary<string, object>();
        }

        public string Name
        {
            get;
            // Only derived classes can assign the name; otherwise it stays null.
            protected set;
        }

        public IParameter ViewParameter
        {
            get;
            set;
        }

        public Dictionary<string, object> Items
        {
            get { return _items; }
        }
    }
}
