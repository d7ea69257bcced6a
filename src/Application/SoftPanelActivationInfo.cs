/*
 * Describes which soft panel to activate: either a SoftPanelInfo type with constructor arguments
 * and a page, or an existing SoftPanel instance. ConstArgsEquals compares a given argument array
 * with the stored one element by element.
 */
using System;
using Agilent.SA.AppCommon;

namespace Agilent.SA.Application
{
	public class SoftPanelActivationInfo
	{
		internal SoftPanelActivationInfo()
		{
		}

		/// <summary>
		/// Copies an existing info's type, current page, arguments and panel; a null info leaves
		/// them null and Page at 0.
		/// </summary>
		internal SoftPanelActivationInfo( SoftPanelInfo info )
		{
			if ( info != null )
			{
				this.SoftPanelInfoType = info.GetType();
				this.Page = info.CurrentPage;
				this.ConstructorArgs = info.ConstructorArgs;

				this.SoftPanel = info.SoftPanel;
			}
		}

		public SoftPanelActivationInfo( Type type, object[] args, int page  )
		{
			this.SoftPanelInfoType = type;
			this.Page = page;
			this.ConstructorArgs = args;

			this.SoftPanel = null;
		}		

		/// <summary>
		/// Page defaults to 1 and the arguments to null.
		/// </summary>
		public SoftPanelActivationInfo( Type type ) : this ( type, null, 1 )
		{		
		
		}

		public SoftPanelActivationInfo( Type type, params object[] args ) : this ( type, args, 1 )
		{		
		
		}

		/// <summary>
		/// Only the panel is set; type and arguments stay null and Page stays 0.
		/// </summary>
		public SoftPanelActivationInfo( SoftPanel panel )
		{
			this.SoftPanel = panel;
		}
		
		public virtual bool ConstArgsEquals ( object[] args )
		{
			if ( this.ConstructorArgs == null && args == null )
			{
				return true;
			}
			if ( this.ConstructorArgs == null || args == null )
			{
				return false;
			}

			if ( this.ConstructorArgs.Length != args.Length )
			{
				return false;
			}

			// Equals on the stored element decides each match. For example, {1, null} matches {1,
			// null}, but {1} against {1L} fails because Int32.Equals on a boxed Int64 is false.
			for ( int i = 0; i < this.ConstructorArgs.Length; ++i )
			{
				if ( this.ConstructorArgs[i] == null )
				{
					if ( args[i] != null )
					{
						return false;
					}
				}
				else
				{
					if ( ! this.ConstructorArgs[i].Equals( args[i] ) )
					{
						return false;
					}
				}
			}

			return true;
		}

		public Type SoftPanelInfoType
		{
			get;
			private set;
		}

		public int Page
		{
			get;
			set;
		}

		public object [] ConstructorArgs
		{
			get;			
			private set;
		}

		public SoftPanel SoftPanel
		{ 
			get;
			private set;
		}
	}
}
