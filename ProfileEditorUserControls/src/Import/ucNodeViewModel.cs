/*
 * Contracts for a tree view model whose nodes carry a name, tag, check state, folder flag, index,
 * indentation and import status, plus brushes, arrow angle and expander visibility for drawing
 * them. Each node links to its children and to its containing tree. The tree holds the root node,
 * the checkbox configuration and whether checking a parent checks its children, and it yields the
 * selected nodes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ProfileEditor.UserControls.Import
{
	public interface IVirtualizedNodeViewModel : INotifyPropertyChanged
	{
		string Name { get; set; }
		object Tag { get; set; }
		bool IsChecked { get; set; }
		bool ShowCheckBox { get; }

		bool IsFolder { get; set; }
		int Index { get; set; }
		int Indentation { get; set; }

		ProfileEditor.Business.ImportExport.ImportItemStatus ItemStatus { get; set; }

		#region Presentation
		double IndentationDistance { get; }
		SolidColorBrush FillColor { get; }
		SolidColorBrush StrokeColor { get; }
		bool IsExpanded { get; set; }
		double ArrowAngle { get; }
		Visibility ExpanderVisibility { get; }
		#endregion

		IList<IVirtualizedNodeViewModel> Children { get; }
		IVirtualizedTreeViewModel Container { get; set; }

		void SetExpansionAll(bool isExpanded);

		void ResetIsExpanded();

		/// <summary>
		/// The tree is passed along with the children, matching each node's Container link.
		/// </summary>
		void SetChildren(System.Collections.Generic.IEnumerable<IVirtualizedNodeViewModel> children, IVirtualizedTreeViewModel root);
	}

	public enum TreeConfiguration
	{
		None = 0x00,
		CheckboxOnEveryNode = 0x01,
		CheckboxOnLeafOnly = 0x02,
		HasFolders = 0x03
	}

	public interface IVirtualizedTreeViewModel : INotifyPropertyChanged
	{
		TreeConfiguration Configuration { get; set; }

		bool CheckChildrenWithParent { get; set; }

		IVirtualizedNodeViewModel RootNode { get; set; }

		void Init();

		void ToggleExpanded(IVirtualizedNodeViewModel selectedNode);

		IEnumerable<IVirtualizedNodeViewModel> GetSelectedNodes();
	}


}
