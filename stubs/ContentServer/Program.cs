// Stand-in for the content server that FormDiscovery asks for its containers, which can't be had
// here. It serves the containers of a JSON data file on 127.0.0.1:
//   /blade/container/?format=json    every container, grouped by type (the new format);
//   /blade/<type list>/?format=json  the ten per-type lists of the old format;
//   /blade/container/<id>/           one container.
// Usage: mono ContentServer.exe PORT DATAFILE [--no-containers]
// --no-containers answers /blade/container/ with 404, so the program falls back to the old lists.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ContentServer
{
	public class Container
	{
		public string type;
		public int id;
		public string name;
		public string contentGroup;
	}

	public static class Program
	{
		// The old per-type lists: container type, then the path and the array name of its list.
		private static readonly Dictionary<string, string[]> lists = new Dictionary<string, string[]>
		{
			{ "Alert Group", new[] { "alertgroup", "alertGroups" } },
			{ "Closing Group", new[] { "closinggroup", "closingGroups" } },
			{ "Custom Topic", new[] { "customtopic", "customTopics" } },
			{ "Election Event", new[] { "electionevent", "electionEvents" } },
			{ "Event Calendar", new[] { "eventCalendar", "eventCalendars" } },
			{ "Financials Topic", new[] { "stocktopic", "stockTopics" } },
			{ "Query", new[] { "querycustom", "queryItems" } },
			{ "Scores League", new[] { "scoreleague", "leagues" } },
			{ "Story Topic", new[] { "storytopic", "storyTopics" } },
			{ "Weather Playlist", new[] { "weatherplaylist", "weatherPlaylists" } },
		};

		public static void Main( string[] args )
		{
			string prefix = "http://127.0.0.1:" + int.Parse( args[0] ) + "/";
			List<Container> containers = JsonConvert.DeserializeObject<List<Container>>( File.ReadAllText( args[1] ) );
			bool noContainers = args.Contains( "--no-containers" );

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add( prefix );
			listener.Start();
			Console.WriteLine( "Content server on " + prefix );
			while ( true )
			{
				HttpListenerContext context = listener.GetContext();
				string[] path = context.Request.Url.AbsolutePath.Trim( '/' ).Split( '/' );
				JObject answer = null;
				if ( path.Length >= 2 && path[0] == "blade" && path[1] == "container" && !noContainers )
				{
					if ( path.Length == 2 )
					{
						answer = new JObject( new JProperty( "containerType", new JArray(
							containers.GroupBy( c => c.type ).Select( g => new JObject(
								new JProperty( "name", g.Key ),
								new JProperty( "list", new JArray( g.Select( c => new JObject(
									new JProperty( "name", c.name ),
									new JProperty( "contentGroupName", c.contentGroup ),
									new JProperty( "url", prefix + "blade/container/" + c.id + "/?format=json" ) ) ) ) ) ) ) ) ) );
					}
					else
					{
						Container container = containers.FirstOrDefault( c => c.id.ToString() == path[2] );
						answer = container == null ? null : JObject.FromObject( container );
					}
				}
				else if ( path.Length == 2 && path[0] == "blade" )
				{
					KeyValuePair<string, string[]> list = lists.FirstOrDefault( l => l.Value[0] == path[1] );
					if ( list.Key != null )
					{
						answer = new JObject( new JProperty( list.Value[1], new JArray(
							containers.Where( c => c.type == list.Key ).Select( c => new JObject(
								new JProperty( "id", c.id ),
								new JProperty( "name", c.name ),
								new JProperty( "contentGroupName", c.contentGroup ) ) ) ) ) );
					}
				}

				context.Response.StatusCode = answer == null ? 404 : 200;
				context.Response.ContentType = "application/json";
				byte[] body = Encoding.UTF8.GetBytes( answer == null ? "{}" : answer.ToString() );
				context.Response.OutputStream.Write( body, 0, body.Length );
				context.Response.Close();
			}
		}
	}
}
