/*
 * Describes a menu item by name, click handler and shortcut key, with child entries nesting into a
 * tree.
 */
using System;
using System.Collections.Generic;
namespace Agilent.SA.Application.Controls
{
    public interface IMenuEntry
    {
        string Name { get; }
        EventHandler Callback { get; }
        System.Windows.Forms.Keys ShortcutKey { get; }
        List<IMenuEntry> SubMenus { get; }
    }
}
