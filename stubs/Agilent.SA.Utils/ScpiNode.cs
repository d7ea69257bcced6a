// Stand-in for the instrument host's ScpiNode (Agilent.SA.Utils): a keyword of the SCPI command tree with its command, query and children.
using System;
using System.Collections.Generic;

namespace Agilent.SA.Utils
{
	public partial class ScpiNode
	{
		private readonly List<ScpiNode> _children = new List<ScpiNode>();

		public ScpiNode(string keyword) : this(keyword, (ScpiCommand)null, null)
		{
		}

		public ScpiNode(string keyword, ScpiParameter parameter) : this(keyword, (ScpiCommand)null, null)
		{
			Parameter = parameter;
		}

		public ScpiNode(string keyword, ScpiCommand command, ScpiQuery query)
		{
			Keyword = keyword;
			Command = command;
			Query = query;
		}

		/// <summary>Long form, the short form in capitals (e.g. "DIAGnostic").</summary>
		public string Keyword { get; private set; }
		public ScpiParameter Parameter { get; private set; }
		public ScpiCommand Command { get; private set; }
		public ScpiQuery Query { get; private set; }
		public IList<ScpiNode> Children { get { return _children; } }

		public void AddChild(ScpiNode child)
		{
			_children.Add(child);
		}

		/// <summary>True for the short form or the long form, in any case.</summary>
		public bool Matches(string word)
		{
			string shortForm = string.Concat(Array.FindAll(Keyword.ToCharArray(), c => !char.IsLower(c)));
			return string.Equals(word, Keyword, StringComparison.OrdinalIgnoreCase)
				|| string.Equals(word, shortForm, StringComparison.OrdinalIgnoreCase);
		}
	}
}
