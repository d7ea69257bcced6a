/*
 * Pairs a view parameter with a string-keyed dictionary of items for a result-views menu entry.
 */
using System.Collections.Generic;

namespace Agilent.SA.Application.Controls 
{
	using Keysight.SA.Data;

	public interface IResultViewsMenuEntry
	{
        Keysight.SA.Data.IParameter ViewParameter { get; set; }
        Dictionary<string, object> Items { get; }
    }
}
