/*
 * Checks FormMain's countdown clock, play/pause and the maps grid's import, export and delete on
 * forms opened from in-memory Instances. File dialogs are answered through Answer after their
 * FileName is set, and handlers with no button are called by name through Call. The grid is read
 * as [column, row] with column 0 the URL, 1 the flag and 2 the target, while GetInstance shows how
 * the grid is saved back into maps.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace dummyReader.Tests
{
	public class FormMainTests : UI
	{
		[Fact]
		public void CountdownFollowsIntervalAndUnitAndRestartsAfterAPass()
		{
			FormMain form = Open( new Instance { clockInterval = 2, clockMinutesResolution = false, enabled = true } );
			TextBox clock = Get<TextBox>( form, "textBoxClock" );
			// The clock shows m:ss: 2 in seconds gives 0:02, and the same 2 in minutes gives 2:00.
			Assert.Equal( "0:02", clock.Text );
			Get<RadRadioButton>( form, "radRadioButtonMinutes" ).PerformClick();
			Assert.Equal( "2:00", clock.Text );
			Get<RadRadioButton>( form, "radRadioButtonSeconds" ).PerformClick();
			Get<NumericUpDown>( form, "numericUpDownDatafeedInterval" ).Value = 3;
			// A new interval resets the clock at once.
			Assert.Equal( "0:03", clock.Text );

			Assert.True( Pump( () => clock.Text == "0:01" ) );
			Assert.True( Pump( () => Get<TextBox>( form, "textBoxStatus" ).Text.Contains( "Feed read successfully." ) ) );
			// After counting down, a pass with no maps still reports success, and the clock
			// restarts from the full 0:03 with the timer left on.
			Assert.Equal( "0:03", clock.Text );
			Assert.True( Get<Timer>( form, "timerDatafeed" ).Enabled );
		}

		[Fact]
		public void PlayPauseStartsAndStopsTheTimerAndReadNow()
		{
			FormMain form = Open( new Instance() );
			RadButton playPause = Get<RadButton>( form, "radButtonPlayPause" );
			playPause.PerformClick();
			Assert.True( Get<Timer>( form, "timerDatafeed" ).Enabled );
			Assert.True( Get<RadButton>( form, "radButtonReadNow" ).Enabled );
			// ImageIndex 3 shows while running and 0 while stopped.
			Assert.Equal( 3, playPause.ImageIndex );
			playPause.PerformClick();
			Assert.False( Get<Timer>( form, "timerDatafeed" ).Enabled );
			Assert.False( Get<RadButton>( form, "radButtonReadNow" ).Enabled );
			Assert.Equal( 0, playPause.ImageIndex );
		}

		[Fact]
		public void ImportFillsOnlyEmptyRowsAndSkipsOtherFieldCounts()
		{
			string csv = Path.GetTempFileName();
			// The first URL is quoted, so its comma stays inside the field, and 1 reads as true;
			// "bad,row" has two fields and is skipped; false reads as false.
			File.WriteAllText( csv, "\"http://a/1?x=1,2\",1,one.csv\nbad,row\nhttp://a/2,false,two.csv\n" );
			// Row 0 has a URL but an empty flag, row 1 is blank and row 2 is filled, so imports go
			// into row 1, then past row 2 into row 3, and row 4 stays empty.
			FormMain form = Open( new Instance { maps = "|http://a/keep|keep.csv\n\nTrue|http://a/keep2|keep2.csv\n" } );
			Get<OpenFileDialog>( form, "openFileDialog" ).FileName = csv;
			Answer( "Open", () => Get<RadButton>( form, "radButtonImport" ).PerformClick() );

			DataGridView grid = Get<DataGridView>( form, "gridBLADEmaps" );
			Assert.Equal( "http://a/keep", grid[0, 0].Value );
			Assert.Equal( "http://a/1?x=1,2", grid[0, 1].Value );
			Assert.Equal( true, grid[1, 1].Value );
			Assert.Equal( "one.csv", grid[2, 1].Value );
			Assert.Equal( "http://a/keep2", grid[0, 2].Value );
			Assert.Equal( "http://a/2", grid[0, 3].Value );
			Assert.Equal( false, grid[1, 3].Value );
			Assert.Equal( "", grid[0, 4].Value );
		}

		[Fact]
		public void ExportWritesMapsThatImportReadsBack()
		{
			string maps = "True|http://a/1|one.csv\nFalse|http://a/2|two%.csv\n";
			string csv = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".csv" );
			FormMain form = Open( new Instance { maps = maps } );
			Get<SaveFileDialog>( form, "saveFileDialog" ).FileName = csv;
			Answer( "Save", () => Get<RadButton>( form, "radButtonExport" ).PerformClick() );
			// Export writes URL, flag, target, each quoted, which is the grid's column order, not
			// the flag|URL|target order of maps; % is kept as typed.
			Assert.Equal( "\"http://a/1\",\"True\",\"one.csv\"\n\"http://a/2\",\"False\",\"two%.csv\"\n", File.ReadAllText( csv ) );
			Dispose();

			form = Open( new Instance() );
			Get<OpenFileDialog>( form, "openFileDialog" ).FileName = csv;
			Answer( "Open", () => Get<RadButton>( form, "radButtonImport" ).PerformClick() );
			// Import reads the file back into the same maps text, flags as True and False.
			Assert.Equal( maps, form.GetInstance().maps );
		}

		[Fact]
		public void DeleteBlanksTheSelectedRow()
		{
			FormMain form = Open( new Instance { maps = "True|http://a/1|one.csv\nFalse|http://a/2|two.csv\n" } );
			DataGridView grid = Get<DataGridView>( form, "gridBLADEmaps" );
			grid.CurrentCell = grid[0, 0];
			// Deleting the current row blanks its URL and resets its flag to false rather than
			// removing the row.
			Call( Get<PictureBox>( form, "pictureBoxDelete" ), "OnClick", EventArgs.Empty );
			Assert.Equal( "", grid[0, 0].Value );
			Assert.Equal( false, grid[1, 0].Value );
			// The blank row is left out of maps, so only the second map remains.
			Assert.Equal( "False|http://a/2|two.csv\n", form.GetInstance().maps );
		}

		[Fact]
		public void ChooseFileFillsThePrivateKeyBox()
		{
			FormMain form = Open( new Instance { isSFTP = true } );
			Get<RadPageView>( form, "radPageViewMain" ).SelectedPage = Get<RadPageViewPage>( form, "radPageSetup" );
			string key = Path.GetTempFileName();
			Get<OpenFileDialog>( form, "openFileDialog" ).FileName = key;
			Answer( "Open", () => Get<RadButton>( form, "radButtonChooseFile" ).PerformClick() );
			Assert.Equal( key, Get<TextBox>( form, "textBoxPrivateKeyFile" ).Text );
			// The chosen path goes into the key box and from there into the saved instance.
			Assert.Equal( key, form.GetInstance().FTPprivateKeyFile );
		}
	}
}
