/*
 * xUnit tests that run the locator form through its controls and call the collaboration, discovery
 * and location service proxies directly against one local endpoint. The form tests set the
 * collaboration URL and user name, click the form's buttons, and read the grid back as pipe-joined
 * strings. The service tests add records under fresh GUID names and remove them again. Parallel
 * runs are switched off, so tests that change the shared services' records run one at a time.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Locator.CollaborationService;
using Locator.LocationService;
using Locator.PocketDiscoveryService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Locator.Tests {
	/// <summary>
	/// Runs against the stand-in services (stubs/services.py) on 127.0.0.1:8080, started by the
	/// README's test command.
	/// </summary>
	public class LocatorTests {
		const string CollabUrl = "http://127.0.0.1:8080/axis/services/collaborationService";

		/// <summary>
		/// Searches nested controls too. If no control has the name, indexing the empty result
		/// throws instead of returning null.
		/// </summary>
		static T Find<T>(Form form, string name) where T : Control {
			return (T)form.Controls.Find(name, true)[0];
		}

		static string[] Rows(Form form) {
			DataTable table = (DataTable)Find<DataGrid>(form, "dataGrid1").DataSource;
			// Each row becomes its cells joined by "|", so a group, member and two unknown cells
			// read "Thesis group|anna|<Unknown>|<Unknown>".
			return table.Rows.Cast<DataRow>().Select(row => string.Join("|", row.ItemArray)).ToArray();
		}

		static Form1 StartAndPopulate() {
			Form1 form = new Form1();
			// Showing the form comes first because PerformClick does nothing on a button that
			// cannot be selected, and controls on a hidden form cannot be.
			form.Show();
			Find<TextBox>(form, "collabUrlBox").Text = CollabUrl;
			Find<TextBox>(form, "usernameBox").Text = "testuser";
			Find<Button>(form, "button1").PerformClick();
			return form;
		}

		[Fact]
		public void PopulateTableListsEachMemberOfEachOfTheUsersGroupsOnce() {
			using (Form1 form = StartAndPopulate()) {
				// Clicking a second time checks that populating again replaces the rows rather
				// than adding a second copy of each member.
				Find<Button>(form, "button1").PerformClick();
				Assert.Equal(new[] {
					"Thesis group|testuser|<Unknown>|<Unknown>",
					"Thesis group|anna|<Unknown>|<Unknown>",
					"Field trip|testuser|<Unknown>|<Unknown>",
					"Field trip|per|<Unknown>|<Unknown>",
					"Field trip|kari|<Unknown>|<Unknown>"}, Rows(form));
			}
		}

		[Fact]
		public void UpdateLocationsFillsPositionAndLocationWhereKnown() {
			using (Form1 form = StartAndPopulate()) {
				Find<Button>(form, "updateButton").PerformClick();
				// The third cell holds a semicolon-joined position and the fourth a location name.
				// Either stays "<Unknown>" where nothing is known, as for kari.
				Assert.Equal(new[] {
					"Thesis group|testuser|10.402;63.419;12|Library",
					"Thesis group|anna|10.406;63.416;30|Lab",
					"Field trip|testuser|10.402;63.419;12|Library",
					"Field trip|per|10.395;63.43;5|<Unknown>",
					"Field trip|kari|<Unknown>|<Unknown>"}, Rows(form));
			}
		}

		[Fact]
		public void StartTakesTheFirstEndpointOfADiscoveryReplyWithAnOddNumberOfItems() {
			PocketDiscoveryImplService discovery = new PocketDiscoveryImplService();
			string url = "http://127.0.0.1:8080/axis/services/" + Guid.NewGuid();
			// A description with a space in it makes the reply to Form1's search odd in length.
			Assert.True(discovery.registerService("", "", "Odd", "no.ubicollab.osgi.service.positioning", "ws", "no description", url, ""));
			try {
				// Only the constructor runs here. A DataTable bound to the grid shows construction
				// got past the discovery reply.
				using (Form1 form = new Form1())
					Assert.IsType<DataTable>(Find<DataGrid>(form, "dataGrid1").DataSource);
			} finally {
				// Removing by URL in finally keeps the extra registration from reaching other
				// tests, even when the assertion fails.
				discovery.removeService("serviceUrl:" + url);
			}
		}

		[Fact]
		public void CollaborationGroupKeepsItsPersonsServicesAndFilesUntilRemoved() {
			CollaborationImplService collab = new CollaborationImplService();
			collab.Url = CollabUrl;
			string name = "Group " + Guid.NewGuid();
			string service = "http://127.0.0.1:8080/axis/services/" + Guid.NewGuid() + "?wsdl";
			string id = collab.createCollaborationInstance("testuser", name);
			Assert.Equal(name, collab.getCollabInstName(id));
			Assert.True(collab.addPersonToCollabInst(id, "anna"));
			// Adding the same person again returns false.
			Assert.False(collab.addPersonToCollabInst(id, "anna"));
			Assert.True(collab.addServiceToCollabInst(id, service));
			Assert.True(collab.addFileToCollabInst(id, "anna", "notes", "plan.txt"));

			// Uses the Begin/End pair, so the asynchronous call path returns the same list,
			// creator first.
			Assert.Equal(new[] {"testuser", "anna"}, collab.EndgetAllPersonsInCollabInst(collab.BegingetAllPersonsInCollabInst(id, null, null)));
			Assert.Contains(id, collab.getPersonsCollaborationInstances("anna"));
			Assert.Equal(new[] {service}, collab.getAllServicesInCollabInst(id));
			Assert.Contains(service, collab.getAllServices());
			Assert.Equal(new[] {"anna/notes/plan.txt"}, collab.getAllFilesInCollabInst(id));
			// From the group side a file reads person/folder/name, and from the person side it
			// reads group id/folder/name.
			Assert.Contains(id + "/notes/plan.txt", collab.getPersonsFiles("anna"));

			Assert.True(collab.removeFileFromCollabInst(id, "anna", "notes", "plan.txt"));
			Assert.True(collab.removeServiceFromCollabInst(id, service));
			Assert.True(collab.removePersonFromCollabInst(id, "anna"));
			Assert.False(collab.removePersonFromCollabInst(id, "anna"));
			Assert.Empty(collab.getAllFilesInCollabInst(id));
			Assert.Empty(collab.getAllServicesInCollabInst(id));
			// Only the creator can remove the group: "anna" gets false, "testuser" gets true.
			Assert.False(collab.removeCollaborationInstance(id, "anna"));
			Assert.True(collab.removeCollaborationInstance(id, "testuser"));
			Assert.DoesNotContain(id, collab.getAllCollaborationInstances());
		}

		[Fact]
		public void DiscoveryFindsARegisteredServiceUntilItIsRemoved() {
			PocketDiscoveryImplService discovery = new PocketDiscoveryImplService();
			string type = "test.service." + Guid.NewGuid().ToString("N");
			string url = "http://127.0.0.1:8080/axis/services/" + type;
			string[] record = {"tag", "uuid", "Test service", type, "ws", url + "?wsdl", url, "testuser"};
			Assert.True(discovery.registerService(record[0], record[1], record[2], record[3], record[4], record[5], record[6], record[7]));
			// The single-argument overload returns false here because the URL is already
			// registered.
			Assert.False(discovery.registerService(url));

			// A match replies with the endpoint URL, then a space, then the WSDL URL.
			Assert.Equal(url + " " + url + "?wsdl", discovery.getService("type:" + type + " protocol:ws"));
			Assert.Equal(record, discovery.getInfoAboutService(url));
			Assert.Equal("Error: Unknown service protocol", discovery.getService("type:" + type + " protocol:http"));
			Assert.Equal("No matching services", discovery.getService("type:" + type + " owner:nobody"));

			Assert.True(discovery.removeService("type:" + type));
			Assert.Equal("No matching services", discovery.getService("type:" + type));
			// After removal, the info lookup returns an empty array rather than null.
			Assert.Empty(discovery.getInfoAboutService(url));
		}

		[Fact]
		public void LocationFindsAPointInsideAnAddedSquareWithinTheAltitudeMargin() {
			LocationImplService location = new LocationImplService();
			string name = "Square " + Guid.NewGuid();
			double[] longitudes = {20.0, 20.1, 20.1, 20.0}, latitudes = {50.0, 50.0, 50.1, 50.1};
			Assert.True(location.addLocation(name, longitudes, latitudes, 100));
			Assert.False(location.addLocation(name, longitudes, latitudes, 100));

			Assert.Equal(name, location.getLocation(20.05, 50.05));
			Assert.Null(location.getLocation(20.15, 50.05));
			Assert.Equal(name, location.getLocation(20.05, 50.05, 103, 5));
			Assert.Null(location.getLocation(20.05, 50.05, 200, 5));

			Assert.True(location.removeLocatoin(name));
			Assert.Null(location.getLocation(20.05, 50.05));
			// The latitudes have two points against four longitudes, so the add is rejected.
			Assert.False(location.addLocation(name, longitudes, new[] {50.0, 50.1}, 100));
		}
	}
}
