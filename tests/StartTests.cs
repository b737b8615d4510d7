/*
 * Starts the launcher with saved instances, each reopening as its own FormMain, and reads back
 * FormLauncher.SettingsFile, a JSON array of Instance. Closing the launcher saves every open
 * instance, and closing one FormMain asks before removing it from the file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace dummyReader.Tests
{
	public class StartTests : UI
	{
		[Fact]
		public void SavedInstanceReopensWithItsValuesAndExitSavesIt()
		{
			// isSFTP shows FTPurl and FTPport in the SFTP boxes, and clockInterval 7 with the
			// default minutes unit shows as 7:00.
			FormLauncher launcher = Start( new Instance { name = "Alpha", FTPurl = "ftp.local", isSFTP = true, FTPport = 2222, clockInterval = 7, maps = "True|http://a/x|x.csv\nFalse|http://a/y|y.csv\n" } );
			FormMain form = Application.OpenForms.OfType<FormMain>().Single();

			Assert.Equal( "Alpha", form.Text );
			Assert.Equal( "ftp.local", Get<TextBox>( form, "textBoxSftpURL" ).Text );
			Assert.Equal( "2222", Get<TextBox>( form, "textBoxSftpPort" ).Text );
			Assert.True( Get<RadioButton>( form, "radioButtonSFTP" ).Checked );
			Assert.Equal( "7:00", Get<TextBox>( form, "textBoxClock" ).Text );
			DataGridView grid = Get<DataGridView>( form, "gridBLADEmaps" );
			Assert.Equal( "http://a/y", grid[0, 1].Value );
			Assert.Equal( "y.csv", grid[2, 1].Value );

			Get<TextBox>( form, "textBoxInstance" ).Text = "Beta";
			// The window title follows the instance name box.
			Assert.Equal( "Beta", form.Text );
			launcher.Close();

			// The save on close took the edited name and kept the maps and port unchanged.
			Instance saved = JsonConvert.DeserializeObject<Instance[]>( File.ReadAllText( FormLauncher.SettingsFile ) ).Single();
			Assert.Equal( "Beta", saved.name );
			Assert.Equal( "True|http://a/x|x.csv\nFalse|http://a/y|y.csv\n", saved.maps );
			Assert.Equal( 2222, saved.FTPport );
		}

		[Fact]
		public void ClosingAnInstanceAsksAndYesRemovesItFromWhatIsSaved()
		{
			Start( new Instance { name = "Keep" }, new Instance { name = "Gone" } );
			FormMain gone = Application.OpenForms.OfType<FormMain>().Single( f => f.Text == "Gone" );

			Assert.Equal( new[] { "Are you sure you want to delete this instance?" }, Answer( "No", () => gone.Close() ) );
			// No leaves the window open and the instance saved.
			Assert.True( gone.Visible );

			Answer( "Yes", () => gone.Close() );
			Assert.False( gone.Visible );
			// Yes closes it and rewrites the file with only the other instance.
			Assert.Equal( "Keep", JsonConvert.DeserializeObject<Instance[]>( File.ReadAllText( FormLauncher.SettingsFile ) ).Single().name );
		}
	}
}
