/*
 * Builds a tree of the server's data containers and turns a chosen leaf into a feed URL in csv,
 * json or xml. The URL is shown in a read-only box, can be copied, and is opened on double click.
 * On load and on Refresh, RefreshTree asks one container endpoint for every group and its URLs; if
 * any step throws, it sets newFormat to false and RefreshTreeOld queries ten per-type endpoints
 * instead, storing ids rather than URLs. The handlers look nodes up by parent text and own text,
 * so tree text and dictionary keys must stay identical. The instance address and api key move
 * between Globals and the text boxes on load, refresh and close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Net;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace dummyReader {
	public partial class FormDiscovery : Form {
		/// <summary>
		/// Set only by the Refresh click, around RefreshTree, so SelectedNodeChanged does nothing
		/// while the tree is being cleared and refilled.
		/// </summary>
		private bool ignoreEvents = false;
        private const string URL = "{0}/blade/container/?format=json";
        /// <summary>
        /// Added only to the address handed to Process.Start, never to the text shown in the URL
        /// box or copied from it.
        /// </summary>
        private const string PRETTY = "&pretty=true";
        /// <summary>
        /// Records which loader filled the tree. True means containersNew holds ready-made URLs;
        /// false means containers holds ids and URLs are assembled per group. It starts true, so a
        /// format change before the first refresh takes the plain text-replace branch.
        /// </summary>
        private bool newFormat = true;

		public FormDiscovery() {
			InitializeComponent();
		}

        /// <summary>
        /// One entry from an old-format endpoint. The id goes into the URL path; the name is the
        /// dictionary key and the leaf text.
        /// </summary>
        private class BLADE {
            public int id;
            public string name;
            public string contentgroup;
        }

        /// <summary>
        /// Old-format lookup: group key ("alerts", "closing", ...) → entry name → BLADE. The group
        /// keys must equal the group node texts that RefreshTreeOld adds.
        /// </summary>
        private Dictionary<string, Dictionary<string, BLADE>> containers = new Dictionary<string, Dictionary<string, BLADE>>();
        /// <summary>
        /// New-format lookup: group name from the server → leaf text → URL as sent by the server,
        /// which is expected to contain "format=json" so it can be swapped.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> containersNew = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Pushes the saved address and key into the boxes before loading, but RefreshTree reads
        /// the address from Globals and the key from the box, so both must already match here.
        /// </summary>
        private void FormDiscovery_Load(object sender, EventArgs e) {
            Globals.formDiscoveryShowing = true;
            radTextBoxURL.Text = Globals.chameleonInstance;
            radTextBoxApikey.Text = Globals.apikey;
            // The format box is set before the first load. With newFormat still true and the URL
            // box empty, any format-change event raised here only does text replacement on an
            // empty string.
            radDropDownListFormat.Text = "json";
            // Runs with ignoreEvents false, so selection changes raised while the nodes are built
            // go to the normal handler.
            RefreshTree();
        }

        /// <summary>
        /// Loads the tree from the single container endpoint. Each group object becomes a child of
        /// the root with an icon chosen by name, and each list entry becomes a leaf. Any exception
        /// (network, HTTP error, bad JSON, a missing "containerType" or "list" array, a failed
        /// cast) falls through to the old per-type loader, which clears and rebuilds the tree.
        /// </summary>
        private void RefreshTree() {
            try
            {
                // Reset first, so a refresh after an earlier fallback tries the new endpoint
                // again.
                newFormat = true;
                containersNew.Clear();
                radTreeViewContainers.Nodes.Clear();
                RadTreeNode cNode = radTreeViewContainers.Nodes.Add("Chameleon", 0);

                // Uses the address in Globals, which the Refresh click copies from the URL box
                // just before this call.
                string tempURL = string.Format(URL, InstanceURL(Globals.chameleonInstance));
                // The key is added only when one is typed, e.g. key "abc" gives
                // "...?format=json&api_key=abc". The key is appended as typed, without URL
                // encoding.
                if (radTextBoxApikey.Text.Length > 0)
                {
                    tempURL += "&api_key=" + radTextBoxApikey.Text;
                }
                // A synchronous GET on the UI thread, so the form is unresponsive until the
                // response arrives or fails. A non-success status makes GetResponse throw, which
                // sends control to the fallback.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(tempURL);
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    // The true argument lets StreamReader use a byte-order mark to detect the
                    // encoding.
                    string data = new StreamReader(strm, true).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    // A missing "containerType" gives null, and the foreach then throws. That
                    // exception also leads to the fallback.
                    var ccList = (JArray)item["containerType"];
                    foreach (JToken ccItem in ccList)
                    {
                        JObject containerGroup = (JObject)ccItem;
                        string containerGroupName = (string)containerGroup["name"];
                        // Group names are unique keys. When a name repeats, the later group and
                        // its whole list are skipped, so only the first occurrence appears in the
                        // tree.
                        if (!containersNew.ContainsKey(containerGroupName))
                        {
                            containersNew.Add(containerGroupName, new Dictionary<string, string>());
                            // The numbers are positions in imageList1 (0 is the root icon). Names
                            // not listed below keep 1, the alert icon. For example, "Media
                            // Playlist" gets 7.
                            int imageIndex = 1;
                            switch (containerGroupName)
                            {
                                case "Alert Group":
                                    imageIndex = 1;
                                    break;
                                case "Closing Group":
                                case "Closing Playlist":
                                    imageIndex = 2;
                                    break;
                                case "Custom Topic":
                                    imageIndex = 3;
                                    break;
                                case "Election Event":
                                case "Election Playlist":
                                    imageIndex = 4;
                                    break;
                                case "Event Calendar":
                                case "Event Playlist":
                                    imageIndex = 5;
                                    break;
                                case "Financials Topic":
                                case "Financials Playlist":
                                    imageIndex = 6;
                                    break;
                                case "Media Bin":
                                case "Media Playlist":
                                    imageIndex = 7;
                                    break;
                                case "Query":
                                    imageIndex = 8;
                                    break;
                                case "Scores League":
                                case "Scores Playlist":
                                    imageIndex = 9;
                                    break;
                                case "Story Topic":
                                case "Story Playlist":
                                    imageIndex = 10;
                                    break;
                                case "Traffic Report":
                                case "Traffic Playlist":
                                    imageIndex = 11;
                                    break;
                                case "Twitter Topic":
                                case "Twitter Playlist":
                                    imageIndex = 12;
                                    break;
                                case "Weather Playlist":
                                case "Weather Source":
                                    imageIndex = 13;
                                    break;
                            }
                            // The group node text is the containersNew key, so the handlers can
                            // find this group's URLs again from a leaf's parent.
                            RadTreeNode node = cNode.Nodes.Add(containerGroupName, imageIndex);
                            var clList = (JArray)containerGroup["list"];
                            foreach (JToken clItem in clList)
                            {
                                JObject container = (JObject)clItem;
                                string name = (string)container["name"];
                                string contentgroup = (string)container["contentGroupName"];
                                // Leaf text joins name and content group, e.g. "Morning" and
                                // "News" give "Morning (News)". The same name can therefore appear
                                // once per content group without clashing.
                                name = name + " (" + contentgroup + ")";
                                string tempURI = (string)container["url"];
                                // When two entries give the same leaf text, the first URL is kept.
                                // A node is still added for each, so both leaves resolve to the
                                // first URL.
                                if (!containersNew[containerGroupName].ContainsKey(name))
                                {
                                    containersNew[containerGroupName].Add(name, tempURI);
                                }
                                // Added after the dictionary step, so every leaf under this group
                                // has a matching key.
                                node.Nodes.Add(name);
                            }
                        }
                    }
                }
            }
            catch 
            {
                // The new chameleon endpoint wasn't supported, so default to the old
                newFormat = false;
                // Runs after a failure at any point, including one partway through parsing.
                // RefreshTreeOld clears both the tree and the old dictionary, so no partial
                // new-format nodes remain.
                RefreshTreeOld();
            }
        }

        /// <summary>
        /// The instance address for every request and for the leaf URLs built from ids. An address
        /// typed without a scheme gets "http://".
        /// </summary>
        private static string InstanceURL(string address) {
            return address.StartsWith("http") ? address : "http://" + address;
        }

        /// <summary>
        /// Adds one group node per type, each with a fixed icon index, and fills it from its own
        /// endpoint. The node text passed here must equal the key that the matching loader adds to
        /// containers, e.g. "financials" for Stocks. The api key is not sent on these requests.
        /// </summary>
        void RefreshTreeOld()
        {
            // Required, because each loader calls containers.Add with a fixed key, which would
            // throw on a second refresh if the old keys remained.
            containers.Clear();
            radTreeViewContainers.Nodes.Clear();
            RadTreeNode cNode = radTreeViewContainers.Nodes.Add("Chameleon", 0);

            // Each loader catches its own errors, so a failing endpoint leaves an empty group node
            // and the later groups still load.
            try {
                RadTreeNode node = cNode.Nodes.Add("alerts", 1);
				Alerts(node);
                node = cNode.Nodes.Add("closing", 2);
                Closings(node);
                node = cNode.Nodes.Add("custom", 3);
                Custom(node);
				node = cNode.Nodes.Add("elections", 4);
				Elections(node);
                node = cNode.Nodes.Add("events", 5);
                Events(node);
                node = cNode.Nodes.Add("financials", 6);
                Stocks(node);
                // Index 7 (media) is not used in this list, so the old loader shows no media
                // group.
                node = cNode.Nodes.Add("queries", 8);
                Queries(node);
                node = cNode.Nodes.Add("scores", 9);
                Scores(node);
                node = cNode.Nodes.Add("stories", 10);
                Stories(node);
                node = cNode.Nodes.Add("weather", 13);
                Weather(node);
            } catch {
            }
		}

        /// <summary>
        /// Template shared by the ten old-format loaders. Each one registers its key, GETs one
        /// endpoint, reads one named array, and adds a BLADE and a leaf for every element. Only the
        /// key, endpoint path and array name differ between them.
        /// </summary>
        private void Alerts(RadTreeNode node) {
            try
            {
                // Registered before the request, so the key exists even when the request fails.
                // Lookups on a leaf of an empty group then fail only on the inner name.
                containers.Add("alerts", new Dictionary<string, BLADE>());

                // The address comes from Globals, so it matches the one RefreshTree just used.
                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/alertgroup/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["alertGroups"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        // Keyed by name alone, with no content group in the key. Repeated names
                        // keep the first id, and every repeat still gets a leaf that resolves to
                        // that id.
                        if (!containers["alerts"].ContainsKey(container.name))
                        {
                            containers["alerts"].Add(container.name, container);
                        }
                        // If an element lacks "id" or it is not an integer, the cast throws. The
                        // catch then ends this group, keeping the leaves already added.
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as Alerts, using key "closing", endpoint "closinggroup" and array
        /// "closingGroups".
        /// </summary>
        private void Closings(RadTreeNode node)
        {
            try
            {
                containers.Add("closing", new Dictionary<string, BLADE>());

                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/closinggroup/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["closingGroups"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        if (!containers["closing"].ContainsKey(container.name))
                        {
                            containers["closing"].Add(container.name, container);
                        }
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as Alerts, using key "custom", endpoint "customtopic" and array
        /// "customTopics".
        /// </summary>
        private void Custom(RadTreeNode node)
        {
            try
            {
                containers.Add("custom", new Dictionary<string, BLADE>());

                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/customtopic/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["customTopics"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        if (!containers["custom"].ContainsKey(container.name))
                        {
                            containers["custom"].Add(container.name, container);
                        }
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as Alerts, using key "elections", endpoint "electionevent" and array
        /// "electionEvents".
        /// </summary>
        private void Elections(RadTreeNode node)
        {
            try
            {
                containers.Add("elections", new Dictionary<string, BLADE>());

                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/electionevent/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["electionEvents"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        if (!containers["elections"].ContainsKey(container.name))
                        {
                            containers["elections"].Add(container.name, container);
                        }
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as Alerts, using key "events", endpoint "eventCalendar" and array
        /// "eventCalendars".
        /// </summary>
        private void Events(RadTreeNode node)
        {
            try
            {
                containers.Add("events", new Dictionary<string, BLADE>());

                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/eventCalendar/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["eventCalendars"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        if (!containers["events"].ContainsKey(container.name))
                        {
                            containers["events"].Add(container.name, container);
                        }
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Registers under "financials", not "stocks", because the group node added for it carries
        /// that text.
        /// </summary>
        private void Stocks(RadTreeNode node)
        {
            try
            {
                containers.Add("financials", new Dictionary<string, BLADE>());

                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/stocktopic/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["stockTopics"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        if (!containers["financials"].ContainsKey(container.name))
                        {
                            containers["financials"].Add(container.name, container);
                        }
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as Alerts, using key "queries", endpoint "querycustom" and array
        /// "queryItems".
        /// </summary>
        private void Queries(RadTreeNode node)
        {
            try
            {
                containers.Add("queries", new Dictionary<string, BLADE>());

                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/querycustom/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["queryItems"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        if (!containers["queries"].ContainsKey(container.name))
                        {
                            containers["queries"].Add(container.name, container);
                        }
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as Alerts, using key "scores", endpoint "scoreleague" and array "leagues".
        /// </summary>
        private void Scores(RadTreeNode node)
        {
            try
            {
                containers.Add("scores", new Dictionary<string, BLADE>());

                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/scoreleague/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["leagues"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        if (!containers["scores"].ContainsKey(container.name))
                        {
                            containers["scores"].Add(container.name, container);
                        }
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as Alerts, using key "stories", endpoint "storytopic" and array
        /// "storyTopics".
        /// </summary>
        private void Stories(RadTreeNode node)
        {
            try
            {
                containers.Add("stories", new Dictionary<string, BLADE>());

                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/storytopic/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["storyTopics"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        if (!containers["stories"].ContainsKey(container.name))
                        {
                            containers["stories"].Add(container.name, container);
                        }
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as Alerts, using key "weather", endpoint "weatherplaylist" and array
        /// "weatherPlaylists".
        /// </summary>
        private void Weather(RadTreeNode node)
        {
            try
            {
                containers.Add("weather", new Dictionary<string, BLADE>());

                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(InstanceURL(Globals.chameleonInstance) + "/blade/weatherplaylist/?format=json");
                request.Method = "GET";
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                using (Stream strm = resp.GetResponseStream())
                {
                    string data = new StreamReader(strm).ReadToEnd();
                    JObject item = JObject.Parse(data);

                    var aItem = (JArray)item["weatherPlaylists"];
                    foreach (JToken jItem in aItem)
                    {
                        JObject o = (JObject)jItem;
                        BLADE container = new BLADE();
                        container.id = (int)o["id"];
                        container.name = (string)o["name"];
                        container.contentgroup = (string)o["contentGroupName"];
                        if (!containers["weather"].ContainsKey(container.name))
                        {
                            containers["weather"].Add(container.name, container);
                        }
                        node.Nodes.Add(container.name);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves the typed address and key to Globals first, because RefreshTree reads the address
        /// from there.
        /// </summary>
        private void radButtonRefreshTree_Click(object sender, EventArgs e) {
            Globals.chameleonInstance = radTextBoxURL.Text;
            Globals.apikey = radTextBoxApikey.Text;

            // The flag is reset after RefreshTree returns. RefreshTree catches its own errors, so
            // control always comes back here.
            ignoreEvents = true;
            RefreshTree();
            ignoreEvents = false;
        }

		/// <summary>
		/// Shows the leaf's URL and opens it with the shell. The root and group nodes are skipped
		/// by checking their text and their parent's text, so only leaves, whose parent is a group,
		/// get this far.
		/// </summary>
		private void radTreeViewContainers_NodeMouseDoubleClick(object sender, RadTreeViewEventArgs e) {
            string nodeName = e.Node.Text;
            // The root has no parent, so this return must come before Parent is read.
            if (nodeName == "Chameleon") {
                return;
            }
            // Group nodes sit directly under the root, so their parent text marks them as
            // non-leaves.
            string parentNodeName = e.Node.Parent.Text;
            if (parentNodeName == "Chameleon") {
                return;
            }
            // An empty format box means json here. In the old-format path that value goes straight
            // into "format=".
            string format = radDropDownListFormat.Text;
            if (format.Length == 0) {
                format = "json";
            }
            if (newFormat)
            {
                try
                {
                    // A missing key throws KeyNotFoundException. The empty catch then leaves the
                    // URL box and browser untouched.
                    string URI = containersNew[parentNodeName][nodeName];
                    // Swaps only the literal "format=json". With json selected, or when the server
                    // URL lacks that text, the URL is unchanged.
                    if (format == "xml")
                    {
                        URI = URI.Replace("format=json", "format=xml");
                    }
                    else if (format == "csv")
                    {
                        URI = URI.Replace("format=json", "format=csv");
                    }
                    radTextBoxBladeURL.Text = URI;
                    Uri target;
                    // Only an absolute http or https address is started. Anything else is still
                    // shown in the box but is not opened.
                    if (Uri.TryCreate(URI + PRETTY, UriKind.Absolute, out target)
                        && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
                    {
                        // Process.Start on a URL opens it in the system's default handler for that
                        // scheme, normally the browser.
                        System.Diagnostics.Process.Start(URI + PRETTY);
                    }
                }
                catch { }
            }
            else
            {
                try
                {
                    // An id is only known for names stored by the old loaders. Any other leaf
                    // throws here and the catch ends the handler.
                    int id = containers[parentNodeName][nodeName].id;
                    string tempURL = "{0}/blade/{1}/{2}/{3}/?format={4}&pretty=yes&dynFieldDefaultAttr=false";
                    string queryFormat = "{0}/blade/{1}/{2}/?format={3}&pretty=yes&dynFieldDefaultAttr=false";
                    switch (parentNodeName)
                    {
                        case "alerts":
                            // The address comes from the URL box, run through InstanceURL, not
                            // from Globals.
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "alert", "group", id, format);
                            break;
                        case "closing":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "closing", "group", id, format);
                            break;
                        case "custom":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "custom", "topic", id, format);
                            break;
                        case "elections":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "election", "event", id, format);
                            break;
                        case "events":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "events", "calendar", id, format);
                            break;
                        case "financials":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "financial", "topic", id, format);
                            break;
                        case "queries":
                            tempURL = string.Format(queryFormat, InstanceURL(radTextBoxURL.Text), "query", id, format);
                            break;
                        case "scores":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "score", "league", id, format);
                            break;
                        case "stories":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "story", "topic", id, format);
                            break;
                        case "weather":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "weather", "playlist", id, format);
                            break;
                    }
                    radTextBoxBladeURL.Text = tempURL;
                    // This branch has no scheme check. The address always starts with what
                    // InstanceURL returned.
                    System.Diagnostics.Process.Start(tempURL + PRETTY);
                }
                catch { }
            }
		}

		/// <summary>
		/// Shows the selected leaf's URL without opening it. It follows the same rules as the
		/// double-click handler, but with no json default for an empty format box.
		/// </summary>
		private void radTreeViewContainers_SelectedNodeChanged(object sender, RadTreeViewEventArgs e) {
			// Skips selection changes raised while Refresh rebuilds the tree.
			if (ignoreEvents == true) {
				return;
			}
			// Cleared before the checks, so selecting the root or a group empties the box. The
			// format handler's old-format path relies on that empty box.
			radTextBoxBladeURL.Text = String.Empty;
			string nodeName = e.Node.Text;
			if (nodeName == "Chameleon") {
				return;
			}
			string parentNodeName = e.Node.Parent.Text;
			if (parentNodeName == "Chameleon") {
				return;
			}
			// Used as is. In the new-format path an empty value matches neither swap, so the
			// server's json URL is shown.
			string format = radDropDownListFormat.Text;
            if (newFormat)
            {
                try
                {
                    // Same lookup and swap as the double-click handler. A missing key leaves the
                    // box empty, as it was just cleared.
                    string URI = containersNew[parentNodeName][nodeName];
                    if (format == "xml")
                    {
                        URI = URI.Replace("format=json", "format=xml");
                    }
                    else if (format == "csv")
                    {
                        URI = URI.Replace("format=json", "format=csv");
                    }
                    radTextBoxBladeURL.Text = URI;
                }
                catch { }
            }
            else
            {
                try
                {
                    // Builds the same address as the double-click path, minus the scheme check and
                    // launch.
                    int id = containers[parentNodeName][nodeName].id;
                    string tempURL = "{0}/blade/{1}/{2}/{3}/?format={4}&pretty=yes&dynFieldDefaultAttr=false";
                    string queryFormat = "{0}/blade/{1}/{2}/?format={3}&pretty=yes&dynFieldDefaultAttr=false";
                    switch (parentNodeName)
                    {
                        case "alerts":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "alert", "group", id, format);
                            break;
                        case "closing":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "closing", "group", id, format);
                            break;
                        case "custom":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "custom", "topic", id, format);
                            break;
                        case "elections":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "election", "event", id, format);
                            break;
                        case "events":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "events", "calendar", id, format);
                            break;
                        case "financials":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "financial", "topic", id, format);
                            break;
                        case "queries":
                            tempURL = string.Format(queryFormat, InstanceURL(radTextBoxURL.Text), "query", id, format);
                            break;
                        case "scores":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "score", "league", id, format);
                            break;
                        case "stories":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "story", "topic", id, format);
                            break;
                        case "weather":
                            tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "weather", "playlist", id, format);
                            break;
                    }
                    radTextBoxBladeURL.Text = tempURL;
                }
                catch { }
            }
		}

		/// <summary>
		/// Keeps the shown URL in step with the chosen format. In the new format the text is
		/// rewritten directly; in the old format the URL is rebuilt from the selected leaf's id.
		/// </summary>
		private void radDropDownListFormat_SelectedIndexChanged(object sender, PositionChangedEventArgs e) {
            if (newFormat)
            {
                // Two replacements per case, so the text converts from either of the other
                // formats. For example, "format=csv" becomes "format=xml" when xml is chosen.
                switch (radDropDownListFormat.Text)
                {
                    case "json":
                        radTextBoxBladeURL.Text = radTextBoxBladeURL.Text.Replace("format=xml", "format=json");
                        radTextBoxBladeURL.Text = radTextBoxBladeURL.Text.Replace("format=csv", "format=json");
                        break;
                    case "xml":
                        radTextBoxBladeURL.Text = radTextBoxBladeURL.Text.Replace("format=json", "format=xml");
                        radTextBoxBladeURL.Text = radTextBoxBladeURL.Text.Replace("format=csv", "format=xml");
                        break;
                    case "csv":
                        radTextBoxBladeURL.Text = radTextBoxBladeURL.Text.Replace("format=json", "format=csv");
                        radTextBoxBladeURL.Text = radTextBoxBladeURL.Text.Replace("format=xml", "format=csv");
                        break;
                }
                // The old-format rebuild below is never reached while newFormat is true.
                return;
            }
            // An empty box means no leaf is selected, since the selection handler clears it for
            // the root and group nodes.
            if (radTextBoxBladeURL.Text.Length == 0)
            {
                return;
            }
			// The box is non-empty only after a leaf selection, so a selected node with a parent
			// group is expected here.
			RadTreeNode node = radTreeViewContainers.SelectedNode;
            string nodeName = node.Text;
            if (nodeName == "Chameleon")
            {
                return;
            }
            string parentNodeName = node.Parent.Text;
            if (parentNodeName == "Chameleon")
            {
                return;
            }
            try
            {
                // The same id lookup and URL rules as the selection handler, with the newly chosen
                // format in the format slot.
                int id = containers[parentNodeName][nodeName].id;
                string format = radDropDownListFormat.Text; 
                string tempURL = "{0}/blade/{1}/{2}/{3}/?format={4}&pretty=yes&dynFieldDefaultAttr=false";
                string queryFormat = "{0}/blade/{1}/{2}/?format={3}&pretty=yes&dynFieldDefaultAttr=false";
                switch (parentNodeName)
                {
                    case "alerts":
                        tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "alert", "group", id, format);
                        break;
                    case "closing":
                        tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "closing", "group", id, format);
                        break;
                    case "custom":
                        tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "custom", "topic", id, format);
                        break;
                    case "elections":
                        tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "election", "event", id, format);
                        break;
                    case "events":
                        tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "events", "calendar", id, format);
                        break;
                    case "financials":
                        tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "financial", "topic", id, format);
                        break;
                    case "queries":
                        tempURL = string.Format(queryFormat, InstanceURL(radTextBoxURL.Text), "query", id, format);
                        break;
                    case "scores":
                        tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "score", "league", id, format);
                        break;
                    case "stories":
                        tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "story", "topic", id, format);
                        break;
                    case "weather":
                        tempURL = string.Format(tempURL, InstanceURL(radTextBoxURL.Text), "weather", "playlist", id, format);
                        break;
                }
                radTextBoxBladeURL.Text = tempURL;
            }
            catch { }
		}

		/// <summary>
		/// Stores the latest box values for the next opening, even if Refresh was never pressed,
		/// and clears the flag that Load set.
		/// </summary>
		private void FormDiscovery_FormClosed(object sender, FormClosedEventArgs e) {
            Globals.formDiscoveryShowing = false;
            Globals.chameleonInstance = radTextBoxURL.Text;
            Globals.apikey = radTextBoxApikey.Text;
        }

        private void radButtonCopy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string, so the copy only happens when a URL is
            // shown.
            if (radTextBoxBladeURL.Text.Length > 0)
            {
                Clipboard.SetText(radTextBoxBladeURL.Text);
            }
        }
    }
}
