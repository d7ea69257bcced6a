// Stand-in for the instrument host's ScpiTree (Agilent.SA.Utils): the SCPI command tree the UI adds its own commands to.
using System;

namespace Agilent.SA.Utils
{
	public partial class ScpiTree
	{
		private readonly ScpiNode _root = new ScpiNode(string.Empty);

		/// <summary>Finds a node by its colon-separated path (e.g. "DIAGnostic:TRESult"), or null.</summary>
		public ScpiNode FindNode(string path)
		{
			ScpiNode node = _root;
			foreach (string word in path.Split(':'))
			{
				ScpiNode next = null;
				foreach (ScpiNode child in node.Children)
				{
					if (child.Matches(word))
					{
						next = child;
						break;
					}
				}
				if (next == null)
					return null;
				node = next;
			}
			return node;
		}

		public ScpiNode AddNodeToRoot(ScpiNode node)
		{
			_root.AddChild(node);
			return node;
		}
	}
}
