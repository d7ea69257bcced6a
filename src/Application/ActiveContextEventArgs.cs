/*
 * Event data holding one boolean, fixed at construction and exposed read-only through IsPrevious.
 */
using System;

namespace Agilent.SA.Application
{
	public class ActiveContextEventArgs : System.EventArgs
	{
        private bool _isPrevious;

        public ActiveContextEventArgs(bool isPrevious)
		{
            this._isPrevious = isPrevious;
		}

        public bool IsPrevious
        {
            get { return this._isPrevious; }
        }
	}
}
