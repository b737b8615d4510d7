using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace dummyReader
{
	/// <summary>
	/// The main window. It opens one FormMain per instance and the discovery window, and saves the
	/// open instances when the application exits.
	/// </summary>
	public partial class FormLauncher : Form
	{
		private readonly List<FormMain> instances = new List<FormMain>();

		public static string SettingsFile
		{
			get { return Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), "dummyReader", "instances.json" ); }
		}

		public FormLauncher()
		{
			InitializeComponent();
		}

		private void FormLauncher_Load( object sender, EventArgs e )
		{
			if ( File.Exists( SettingsFile ) )
			{
				foreach ( Instance instance in JsonConvert.DeserializeObject<List<Instance>>( File.ReadAllText( SettingsFile ) ) )
				{
					OpenInstance( instance );
				}
			}
		}

		private void OpenInstance( Instance instance )
		{
			FormMain form = new FormMain();
			// Settings only fills fields, so it runs before the form loads.
			form.Settings( instance );
			form.FormClosed += instance_FormClosed;
			instances.Add( form );
			form.Show();
		}

		private void instance_FormClosed( object sender, FormClosedEventArgs e )
		{
			// Closed on its own, after the delete prompt, the instance is gone from what is saved.
			if ( !Globals.exit )
			{
				instances.Remove( ( FormMain )sender );
				Save();
			}
		}

		private void Save()
		{
			Directory.CreateDirectory( Path.GetDirectoryName( SettingsFile ) );
			File.WriteAllText( SettingsFile, JsonConvert.SerializeObject( instances.ConvertAll( form => form.GetInstance() ), Formatting.Indented ) );
		}

		private void buttonNewInstance_Click( object sender, EventArgs e )
		{
			OpenInstance( new Instance() );
		}

		private void buttonDiscover_Click( object sender, EventArgs e )
		{
			if ( !Globals.formDiscoveryShowing )
			{
				new FormDiscovery().Show();
			}
		}

		private void buttonExit_Click( object sender, EventArgs e )
		{
			Close();
		}

		private void FormLauncher_FormClosing( object sender, FormClosingEventArgs e )
		{
			Globals.exit = true;
			Save();
		}
	}
}
