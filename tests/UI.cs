using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using dummyReader;
using Newtonsoft.Json;

namespace dummyReader.Tests
{
	/// <summary>
	/// Opens the program's windows as its start does, each test with its own settings folder,
	/// and closes them all afterwards.
	/// </summary>
	public abstract class UI : IDisposable
	{
		private const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		protected UI()
		{
			Environment.SetEnvironmentVariable( "XDG_CONFIG_HOME", Path.Combine( Path.GetTempPath(), "dummyReader.Tests", Guid.NewGuid().ToString() ) );
			SynchronizationContext.SetSynchronizationContext( new WindowsFormsSynchronizationContext() );
			Globals.exit = false;
		}

		public void Dispose()
		{
			Globals.exit = true;
			foreach ( Form form in Application.OpenForms.Cast<Form>().ToList() )
			{
				form.Close();
			}
			Pump( () => false, 0.2 );
		}

		/// <summary>Saves the instances, then starts the main window, which reopens them.</summary>
		protected FormLauncher Start( params Instance[] saved )
		{
			Directory.CreateDirectory( Path.GetDirectoryName( FormLauncher.SettingsFile ) );
			File.WriteAllText( FormLauncher.SettingsFile, JsonConvert.SerializeObject( saved ) );
			FormLauncher launcher = new FormLauncher();
			launcher.Show();
			return launcher;
		}

		protected FormMain Open( Instance saved )
		{
			Start( saved );
			FormMain form = Application.OpenForms.OfType<FormMain>().Single();
			// bgWorkerLoading applies the enabled state once Load has returned.
			Pump( () => Get<bool>( form, "enabled" ) == Get<System.Windows.Forms.Timer>( form, "timerDatafeed" ).Enabled );
			return form;
		}

		protected static T Get<T>( object o, string name )
		{
			return ( T )o.GetType().GetField( name, ALL ).GetValue( o );
		}

		protected static object Call( object o, string name, params object[] args )
		{
			return o.GetType().GetMethods( ALL ).First( m => m.Name == name && m.GetParameters().Length == args.Length ).Invoke( o, args );
		}

		/// <summary>
		/// Runs the action and answers each dialog it opens by clicking the button with that text,
		/// noting the text of each message box.
		/// </summary>
		protected static List<string> Answer( string button, Action action )
		{
			List<string> messages = new List<string>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
			timer.Tick += ( sender, e ) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault( f => f.Modal && f.Visible );
				if ( dialog != null )
				{
					timer.Stop();
					dialog.BeginInvoke( ( Action )( () =>
					{
						FieldInfo text = dialog.GetType().GetField( "msgbox_text", ALL );
						if ( text != null )
						{
							messages.Add( ( string )text.GetValue( dialog ) );
						}
						dialog.Controls.OfType<Button>().First( b => b.Text == button ).PerformClick();
						timer.Start();
					} ) );
				}
			};
			timer.Start();
			action();
			timer.Dispose();
			return messages;
		}

		protected static bool Pump( Func<bool> until, double seconds = 10 )
		{
			DateTime end = DateTime.Now.AddSeconds( seconds );
			while ( !until() && DateTime.Now < end )
			{
				Application.DoEvents();
				Thread.Sleep( 10 );
			}
			return until();
		}
	}
}
