/*
 * Turns a LayoutType into a new layout object by looking up its concrete class in a fixed table
 * and calling that class's parameterless constructor through Activator.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Application.Controls
{
    internal static class LayoutCreator
    {
        /// <summary>
        /// None maps to null, so the factory excludes it explicitly; CreateInstance would throw on
        /// a null type.
        /// </summary>
        static Dictionary<LayoutType, Type> _Layouts = new Dictionary<LayoutType, Type>()
            {
                { LayoutType.None, null },
                { LayoutType.DualHorizontal, typeof(DualHorizontalLayout) },
                { LayoutType.DualTopSingleBottom, typeof(DualTopSingleBottomLayout) },
                { LayoutType.DualVertical, typeof(DualVerticalLayout) },
                { LayoutType.Quad, typeof(QuadLayout) },
                { LayoutType.SingleTopDualBottom, typeof(SingleTopDualBottomLayout) },
                { LayoutType.Single, typeof(SingleLayout) },
                { LayoutType.Six, typeof(SixLayout) },
                { LayoutType.TripleHorizontal, typeof(TripleHorizontalLayout) },
                { LayoutType.TripleTopSingleBottom, typeof(TripleTopSingleBottomLayout) },
                { LayoutType.TripleVertical, typeof(TripleVerticalLayout) },
                { LayoutType.VerticalDualHorizontal, typeof(VerticalDualHorizontalLayout) },
                { LayoutType.VerticalTripleHorizontal, typeof(VerticalTripleHorizontalLayout) },
                { LayoutType.FourHorizontal, typeof(FourHorizontalLayout) },
                { LayoutType.VerticalFourHorizontal, typeof(VerticalFourHorizontalLayout) }
            };

        /// <summary>
        /// Returns null for None, for a value missing from the table, or for a type that is not a
        /// LayoutBase. A mapped type without a public parameterless constructor makes
        /// CreateInstance throw. Each call builds a new instance.
        /// </summary>
        internal static LayoutBase CreateLayout(LayoutType layoutType)
        {
            if (_Layouts.ContainsKey(layoutType) && layoutType != LayoutType.None)
            {
                object o = Activator.CreateInstance(_Layouts[layoutType]);
                LayoutBase l = o as LayoutBase;
                if (l != null)
                    return l;
            }
            return null;
        }
    }
}
