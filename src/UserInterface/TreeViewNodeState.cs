/*
 * Pairs a name string with an expand flag in a mutable holder that stores both values without
 * checking them.
 */
namespace NorreLia.UserInterface
{
	internal class TreeViewNodeState
	{
		private string name;

		private bool expand;

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public bool Expand
		{
			get
			{
				return expand;
			}
			set
			{
				expand = value;
			}
		}

		/// <summary>
		/// Leaves Name null and Expand false until they are assigned.
		/// </summary>
		public TreeViewNodeState()
		{
		}

		public TreeViewNodeState(string name, bool expand)
		{
			Name = name;
			Expand = expand;
		}
	}
}
