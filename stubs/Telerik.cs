// Stand-in for Telerik UI for WinForms, a commercial library that no registry serves. Each Rad
// control is the matching Windows Forms control with only the members that the forms use.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.Enumerations
{
	/// <summary>
	/// Has only Off and On, unlike Telerik's ToggleState, which also has Indeterminate.
	/// </summary>
	public enum ToggleState
	{
		Off,
		On
	}
}

namespace Telerik.WinControls.UI.Data
{
	public delegate void PositionChangedEventHandler( object sender, PositionChangedEventArgs e );

	public class PositionChangedEventArgs : EventArgs
	{
		public PositionChangedEventArgs( int position ) { Position = position; }
		public int Position { get; private set; }
	}
}

namespace Telerik.WinControls.UI
{
	public class RadButton : Button, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class RadLabel : Label, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class RadGroupBox : GroupBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class RootRadElement
	{
		/// <summary>
		/// Only stored here, with no effect on layout, whereas in Telerik it makes the element
		/// stretch to the control's height.
		/// </summary>
		public bool StretchVertically { get; set; }
	}

	public class RadTextBox : TextBox, ISupportInitialize
	{
		private readonly RootRadElement rootElement = new RootRadElement();
		public RootRadElement RootElement { get { return rootElement; } }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public delegate void StateChangedEventHandler( object sender, StateChangedEventArgs args );

	public class StateChangedEventArgs : EventArgs
	{
		public StateChangedEventArgs( ToggleState state ) { ToggleState = state; }
		public ToggleState ToggleState { get; private set; }
	}

	public class RadRadioButton : RadioButton, ISupportInitialize
	{
		public event StateChangedEventHandler ToggleStateChanged;

		public bool IsChecked
		{
			get { return Checked; }
			set { Checked = value; }
		}

		protected override void OnCheckedChanged( EventArgs e )
		{
			base.OnCheckedChanged( e );
			ToggleStateChanged?.Invoke( this, new StateChangedEventArgs( Checked ? ToggleState.On : ToggleState.Off ) );
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class RadPageViewPage : TabPage
	{
	}

	public class RadPageView : TabControl, ISupportInitialize
	{
		public RadPageViewPage SelectedPage
		{
			get { return ( RadPageViewPage )SelectedTab; }
			set { SelectedTab = value; }
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class RadListDataItem
	{
		public string Text { get; set; }
		public override string ToString() { return Text; }
	}

	public class RadDropDownList : ComboBox, ISupportInitialize
	{
		public new event PositionChangedEventHandler SelectedIndexChanged;

		protected override void OnSelectedIndexChanged( EventArgs e )
		{
			base.OnSelectedIndexChanged( e );
			SelectedIndexChanged?.Invoke( this, new PositionChangedEventArgs( SelectedIndex ) );
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class RadTreeNode : TreeNode
	{
		public new RadTreeNode Parent { get { return ( RadTreeNode )base.Parent; } }
		public new RadTreeNodeCollection Nodes { get { return new RadTreeNodeCollection( base.Nodes ); } }
	}

	public class RadTreeNodeCollection
	{
		private readonly TreeNodeCollection nodes;

		public RadTreeNodeCollection( TreeNodeCollection nodes ) { this.nodes = nodes; }

		public RadTreeNode Add( string text, int imageIndex = -1 )
		{
			RadTreeNode node = new RadTreeNode { Text = text, ImageIndex = imageIndex, SelectedImageIndex = imageIndex };
			nodes.Add( node );
			return node;
		}

		public void Clear() { nodes.Clear(); }
	}

	public class RadTreeViewEventArgs : EventArgs
	{
		public RadTreeViewEventArgs( RadTreeNode node ) { Node = node; }
		public RadTreeNode Node { get; private set; }
	}

	public class RadTreeView : TreeView, ISupportInitialize
	{
		public delegate void RadTreeViewEventHandler( object sender, RadTreeViewEventArgs e );
		public delegate void TreeViewEventHandler( object sender, RadTreeViewEventArgs e );

		public event RadTreeViewEventHandler SelectedNodeChanged;
		public new event TreeViewEventHandler NodeMouseDoubleClick;

		/// <summary>
		/// Only stored here, so the tree draws with the default Windows Forms node spacing, unlike
		/// Telerik, which adds this gap between nodes.
		/// </summary>
		public int SpacingBetweenNodes { get; set; }
		public new RadTreeNodeCollection Nodes { get { return new RadTreeNodeCollection( base.Nodes ); } }
		public new RadTreeNode SelectedNode { get { return ( RadTreeNode )base.SelectedNode; } }

		protected override void OnAfterSelect( TreeViewEventArgs e )
		{
			base.OnAfterSelect( e );
			SelectedNodeChanged?.Invoke( this, new RadTreeViewEventArgs( ( RadTreeNode )e.Node ) );
		}

		protected override void OnNodeMouseDoubleClick( TreeNodeMouseClickEventArgs e )
		{
			base.OnNodeMouseDoubleClick( e );
			NodeMouseDoubleClick?.Invoke( this, new RadTreeViewEventArgs( ( RadTreeNode )e.Node ) );
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
