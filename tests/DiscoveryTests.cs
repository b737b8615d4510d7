/*
 * Opens FormDiscovery by clicking the launcher's Discover button after setting
 * Globals.chameleonInstance and Globals.apikey, then checks the container tree and the leaf URL
 * box against both server ports. Groups reads the children of the tree's single root, Select sets
 * the selected leaf by group and leaf text, and Format picks a format by its exact text. Both of
 * these return the URL box afterwards, so a test can chain them to follow how a selection and a
 * format combine.
 */
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace dummyReader.Tests
{
	/// <summary>
	/// FormDiscovery as the main window's Discover opens it, against the content server stand-in
	/// that tests/run starts: on 8780 with the container endpoint, on 8781 without it.
	/// </summary>
	public class DiscoveryTests : UI
	{
		private const string SERVER = "http://127.0.0.1:8780", OLD_SERVER = "http://127.0.0.1:8781";

		private FormDiscovery Discover( string server )
		{
			// These must be set before the click: the URL box is expected to show this server as
			// soon as the window opens.
			Globals.chameleonInstance = server;
			Globals.apikey = "key";
			Get<Button>( Start(), "buttonDiscover" ).PerformClick();
			// Single() throws when no window or more than one is open, so every caller also checks
			// that Discover opened exactly one.
			return Application.OpenForms.OfType<FormDiscovery>().Single();
		}

		private static TreeNodeCollection Groups( FormDiscovery form )
		{
			// The cast reaches the base TreeView.Nodes, giving a plain TreeNodeCollection that can
			// be indexed and queried with LINQ; Nodes[0] is the root, and its children are the
			// groups.
			return ( ( TreeView )Get<RadTreeView>( form, "radTreeViewContainers" ) ).Nodes[0].Nodes;
		}

		private static string[] Texts( TreeNodeCollection nodes )
		{
			return nodes.Cast<TreeNode>().Select( n => n.Text ).ToArray();
		}

		private static string Select( FormDiscovery form, string group, string leaf )
		{
			( ( TreeView )Get<RadTreeView>( form, "radTreeViewContainers" ) ).SelectedNode = Groups( form ).Cast<TreeNode>().Single( n => n.Text == group ).Nodes.Cast<TreeNode>().Single( n => n.Text == leaf );
			// Setting SelectedNode raises the tree's after-select handling, so the URL box already
			// holds the leaf's URL here; Single() throws if the group or leaf text is missing or
			// repeated.
			return Get<RadTextBox>( form, "radTextBoxBladeURL" ).Text;
		}

		private static string Format( FormDiscovery form, string format )
		{
			RadDropDownList formats = Get<RadDropDownList>( form, "radDropDownListFormat" );
			// The stub's SelectedIndexChanged fires on this assignment, and the form rebuilds the
			// URL of the current leaf with the new format.
			formats.SelectedIndex = formats.FindStringExact( format );
			return Get<RadTextBox>( form, "radTextBoxBladeURL" ).Text;
		}

		[Fact]
		public void NewFormatTreeShowsEachTypeWithItsIconAndEachContainerWithItsGroup()
		{
			TreeNodeCollection groups = Groups( Discover( SERVER ) );
			Assert.Equal( new[] { "Alert Group", "Story Topic", "Weather Playlist", "Query", "Scores League" }, Texts( groups ) );
			// Icons match by type across both formats: alerts 1, stories 10, weather 13, queries
			// 8, scores 9, as in the old list below.
			Assert.Equal( new[] { 1, 10, 13, 8, 9 }, groups.Cast<TreeNode>().Select( n => n.ImageIndex ) );
			// A new-format leaf shows the container name followed by its group in brackets.
			Assert.Equal( new[] { "Storm (News)", "School (Community)" }, Texts( groups[0].Nodes ) );
		}

		[Fact]
		public void WithoutTheContainerEndpointTheTenTypeListsFillTheTree()
		{
			TreeNodeCollection groups = Groups( Discover( OLD_SERVER ) );
			// The ten type lists appear in this order, so groups[6] is queries and groups[9] is
			// weather.
			Assert.Equal( new[] { "alerts", "closing", "custom", "elections", "events", "financials", "queries", "scores", "stories", "weather" }, Texts( groups ) );
			// Indexes 7, 11 and 12 belong to none of the ten lists.
			Assert.Equal( new[] { 1, 2, 3, 4, 5, 6, 8, 9, 10, 13 }, groups.Cast<TreeNode>().Select( n => n.ImageIndex ) );
			Assert.Equal( new[] { "Storm", "School" }, Texts( groups[0].Nodes ) );
			Assert.Equal( new[] { "Top Stories" }, Texts( groups[6].Nodes ) );
			Assert.Equal( new[] { "Forecast" }, Texts( groups[9].Nodes ) );

			// An address typed without its scheme loads the same lists and leaf URLs.
			FormDiscovery form = Application.OpenForms.OfType<FormDiscovery>().Single();
			Get<RadTextBox>( form, "radTextBoxURL" ).Text = "127.0.0.1:8781";
			Get<RadButton>( form, "radButtonRefreshTree" ).PerformClick();
			Assert.Equal( new[] { "Storm", "School" }, Texts( Groups( form )[0].Nodes ) );
			// An old-format leaf URL is built from its type path and id (School is alert group 12)
			// and carries pretty=yes&dynFieldDefaultAttr=false, which container URLs lack.
			Assert.Equal( OLD_SERVER + "/blade/alert/group/12/?format=json&pretty=yes&dynFieldDefaultAttr=false", Select( form, "alerts", "School" ) );
		}

		[Fact]
		public void NewFormatLeafUrlFollowsTheFormat()
		{
			FormDiscovery form = Discover( SERVER );
			// A container leaf URL is /blade/container/{id}/ with only the format; Storm (News) is
			// container 11.
			Assert.Equal( SERVER + "/blade/container/11/?format=json", Select( form, "Alert Group", "Storm (News)" ) );
			Assert.Equal( SERVER + "/blade/container/11/?format=xml", Format( form, "xml" ) );
			Assert.Equal( SERVER + "/blade/container/11/?format=csv", Format( form, "csv" ) );
			// The csv chosen above stays selected, so a newly selected leaf is built with it.
			Assert.Equal( SERVER + "/blade/container/31/?format=csv", Select( form, "Weather Playlist", "Forecast (Weather)" ) );
		}

		[Fact]
		public void OldFormatLeafUrlIsBuiltFromItsIdInTheFormat()
		{
			FormDiscovery form = Discover( OLD_SERVER );
			Assert.Equal( OLD_SERVER + "/blade/alert/group/12/?format=json&pretty=yes&dynFieldDefaultAttr=false", Select( form, "alerts", "School" ) );
			Assert.Equal( OLD_SERVER + "/blade/alert/group/12/?format=xml&pretty=yes&dynFieldDefaultAttr=false", Format( form, "xml" ) );
			// The xml chosen above carries over to the query leaf, Top Stories, whose id is 41.
			Assert.Equal( OLD_SERVER + "/blade/query/41/?format=xml&pretty=yes&dynFieldDefaultAttr=false", Select( form, "queries", "Top Stories" ) );
			Assert.Equal( OLD_SERVER + "/blade/query/41/?format=csv&pretty=yes&dynFieldDefaultAttr=false", Format( form, "csv" ) );
		}

		[Fact]
		public void DoubleClickShowsTheLeafUrlAndCopyPutsItOnTheClipboard()
		{
			FormDiscovery form = Discover( SERVER );
			RadButton copy = Get<RadButton>( form, "radButtonCopy" );
			Clipboard.SetText( "before" );
			copy.PerformClick();
			// Copy with no leaf chosen leaves the clipboard unchanged.
			Assert.Equal( "before", Clipboard.GetText() );

			Select( form, "Alert Group", "Storm (News)" );
			TreeNode leaf = Groups( form )[1].Nodes[0];
			// The double-clicked leaf is the first container under Story Topic, not the Storm leaf
			// selected just before, so the URL comes from the double-click's node.
			Call( Get<RadTreeView>( form, "radTreeViewContainers" ), "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs( leaf, MouseButtons.Left, 2, 0, 0 ) );
			// Story Topic's first container has id 21.
			Assert.Equal( SERVER + "/blade/container/21/?format=json", Get<RadTextBox>( form, "radTextBoxBladeURL" ).Text );
			copy.PerformClick();
			Assert.Equal( SERVER + "/blade/container/21/?format=json", Clipboard.GetText() );
		}

		[Fact]
		public void DiscoverOpensOneWindowAndClosingKeepsWhatWasTyped()
		{
			FormDiscovery form = Discover( SERVER );
			Assert.Equal( SERVER, Get<RadTextBox>( form, "radTextBoxURL" ).Text );
			// A second Discover click while the window is open must not open another.
			Get<Button>( Application.OpenForms.OfType<FormLauncher>().Single(), "buttonDiscover" ).PerformClick();
			Assert.Single( Application.OpenForms.OfType<FormDiscovery>() );

			Get<RadTextBox>( form, "radTextBoxURL" ).Text = OLD_SERVER;
			Get<RadTextBox>( form, "radTextBoxApikey" ).Text = "typed";
			// Closing writes the typed URL and key back to Globals and clears
			// formDiscoveryShowing.
			form.Close();
			Assert.Equal( OLD_SERVER, Globals.chameleonInstance );
			Assert.Equal( "typed", Globals.apikey );
			Assert.False( Globals.formDiscoveryShowing );
		}
	}
}
