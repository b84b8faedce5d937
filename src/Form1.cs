/*
 * Shows the members of each collaboration instance that a given user belongs to in a grid, along
 * with their position and location. The constructor builds and binds the table. It then asks the
 * discovery service for positioning and location endpoints and points the two proxies at the first
 * of each. "Populate table" clears the table and adds one row per member, using the collaboration
 * address currently in the text box. "Update locations" then walks those rows, so it has nothing
 * to do until a populate has run. Failures at every stage are reported in message boxes rather
 * than thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Locator.CollaborationService;

namespace Locator {
	
	public class Form1 : System.Windows.Forms.Form {
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.DataGrid dataGrid1;
		
		/// <summary>
		/// Discovery proxy, called only through searchForServices while the form is being
		/// constructed.
		/// </summary>
		private Locator.PocketDiscoveryService.PocketDiscoveryImplService pocketdiscoveryService;
		private Locator.PositioningService.PositioningImplService positioningService;
		private Locator.LocationService.LocationImplService locationService;
		private CollaborationImplService collaborationService;
		private System.Windows.Forms.TextBox collabUrlBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox usernameBox;
		private System.Windows.Forms.Button updateButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button1;
		
		/// <summary>
		/// Shared by the grid, PopulateDataTable and updateButton_Click. Filling writes columns by
		/// index, while updating reads and writes them by name.
		/// </summary>
		private System.Data.DataTable dataTable;
		
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.collabUrlBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.usernameBox = new System.Windows.Forms.TextBox();
			this.updateButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// dataGrid1
			// 
			this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dataGrid1.Location = new System.Drawing.Point(0, 33);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(240, 175);
			this.dataGrid1.TabIndex = 0;
			// 
			// collabUrlBox
			// 
			this.collabUrlBox.Location = new System.Drawing.Point(80, 6);
			this.collabUrlBox.Name = "collabUrlBox";
			this.collabUrlBox.Size = new System.Drawing.Size(160, 21);
			this.collabUrlBox.TabIndex = 1;
			this.collabUrlBox.Text = "http://203.0.113.10:8080/axis/services/collaborationService";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 20);
			this.label1.Text = "Collab. serv:";
			// 
			// usernameBox
			// 
			this.usernameBox.Location = new System.Drawing.Point(76, 210);
			this.usernameBox.Name = "usernameBox";
			this.usernameBox.Size = new System.Drawing.Size(164, 21);
			this.usernameBox.TabIndex = 3;
			this.usernameBox.Text = "testuser";
			// 
			// updateButton
			// 
			this.updateButton.Location = new System.Drawing.Point(122, 245);
			this.updateButton.Name = "updateButton";
			this.updateButton.Size = new System.Drawing.Size(118, 20);
			this.updateButton.TabIndex = 4;
			this.updateButton.Text = "Update locations";
			this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(0, 211);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 20);
			this.label2.Text = "Username:";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(0, 245);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(99, 20);
			this.button1.TabIndex = 6;
			this.button1.Text = "Populate table";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.updateButton);
			this.Controls.Add(this.usernameBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.collabUrlBox);
			this.Controls.Add(this.dataGrid1);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);
		}
		#endregion
		
		public Form1() {
			InitializeComponent();
			
			try {
				// The table is bound to the grid before discovery, so it is set even when that fails.
				dataTable=CreateDataTable();
				dataGrid1.DataSource=dataTable;
				pocketdiscoveryService = new Locator.PocketDiscoveryService.PocketDiscoveryImplService();
				String[] positionServiceEndpoint=searchForServices("type:no.ubicollab.osgi.service.positioning protocol:ws");
				String[] locationServiceEndpoint=searchForServices("type:no.ubicollab.osgi.service.location protocol:ws");
				
				if(positionServiceEndpoint.Length<1 || locationServiceEndpoint.Length<1) {
					MessageBox.Show("Could not find position service and/or location service");
					// Returning early leaves the services unset, so filling the table will then
					// fail with a message.
					return;
				}
				positioningService = new Locator.PositioningService.PositioningImplService();
				locationService = new Locator.LocationService.LocationImplService();
					
				// Only the first endpoint found for each type is used; any further endpoints are
				// ignored.
				positioningService.Url = positionServiceEndpoint[0];
				locationService.Url = locationServiceEndpoint[0];
				// This proxy gets no Url here; PopulateDataTable sets it from the text box each
				// time it runs.
				collaborationService = new CollaborationImplService();
				
			} catch(Exception e) {
				MessageBox.Show("Cannot start :"+e.Message);
			}			
		}
		
		
		/// <summary>
		/// Builds four string columns in the order Collab.ins, Username, Position, Location, each
		/// defaulting to &lt;Unknown&gt;. Rows that set only the first two therefore show
		/// &lt;Unknown&gt; in the others.
		/// </summary>
		public System.Data.DataTable CreateDataTable() {
			// Create new DataTable.
			System.Data.DataTable workTable = new System.Data.DataTable("Users");
			
			// Declare DataColumn variable.
			System.Data.DataColumn column;

			// Create new DataColumn with ColumnName and DataType.
			column = new System.Data.DataColumn("Collab.ins", System.Type.GetType("System.String"));
			
			// Set the default value.
			column.DefaultValue="<Unknown>"; 

			// Create second column.
			System.Data.DataColumn column2 = new System.Data.DataColumn("Username", System.Type.GetType("System.String"));
			column2.DefaultValue="<Unknown>"; 
			// Create third column.
			System.Data.DataColumn column3 = new System.Data.DataColumn("Position", System.Type.GetType("System.String"));
			column3.DefaultValue="<Unknown>"; 
			
			
			// Create fourth column..
			System.Data.DataColumn column4 = new System.Data.DataColumn("Location", System.Type.GetType("System.String"));
			column4.DefaultValue="<Unknown>"; 
			


			// Add the columns to the DataTable.Columns collection.
			workTable.Columns.Add(column);
			// The order matters because PopulateDataTable writes indexes 0 and 1 as instance name
			// and username.
			workTable.Columns.Add(column2); 
			workTable.Columns.Add(column3);
			workTable.Columns.Add(column4);
			

			// Return new DataTable.
			return workTable;
		}
		
		
		private String[] searchForServices(String searchParameter) {
			try {
				String result = pocketdiscoveryService.getService(searchParameter);
				// A literal's Equals(null) is false, so null still reaches its own test, and
				// Length is read only for non-null replies. Sentinel, null or empty replies all
				// yield no endpoints.
				if("No matching services".Equals(result) || "Error: Unknown service protocol".Equals(result) || result == null || result.Length==0)
					return new String[0];
				// The reply is taken as space-separated pairs whose first item is the endpoint.
				// For example, "a x b y" gives {a, b}. Every item at an even index is taken, so
				// with an odd count the last item counts as an endpoint: "a x b" gives {a, b}.
				String[] results = result.Split(new Char[] {' '});
				String[] endpoints = new String[(results.Length+1)/2];
				for(int i=0;i<results.Length;i+=2) {
					endpoints[i/2]=results[i];
				}
				
				return endpoints;
				
			} catch(Exception e) {
				// Any failure shows three message boxes and returns an empty array, so the
				// constructor treats it the same as finding nothing.
				MessageBox.Show("Could not search for services");
				MessageBox.Show(e.Message);
				MessageBox.Show(e.StackTrace);
				
				return new String[0];
			}
		}
		
		private void PopulateDataTable() {
			try {
				// Read at every fill, so an edited address takes effect on the next click.
				collaborationService.Url=collabUrlBox.Text;
				String[] collabins=collaborationService.getPersonsCollaborationInstances(usernameBox.Text);
				foreach(String collabIns in collabins) {
					String collabInsName=collaborationService.getCollabInstName(collabIns);
					// Adds one row per member per instance, so a person in two shared instances
					// appears twice. If a call throws midway, the rows already added stay in the
					// table.
					String[] users=collaborationService.getAllPersonsInCollabInst(collabIns);
					foreach(String user in users) {
						System.Data.DataRow workRow = dataTable.NewRow();
						workRow[0]=collabInsName;
						workRow[1]=user;
						dataTable.Rows.Add(workRow);
					}
				}
			}catch(Exception e) {
				MessageBox.Show("Unable to populate table "+e.Message);
			}
		}
		
		
		
		private void updateButton_Click(object sender, System.EventArgs e) {
			try {
				foreach(System.Data.DataRow row in dataTable.Rows) {
					
						
					double[] position = positioningService.getPosition((String)row["Username"]);
					// Replies with fewer than three values leave the row untouched. For example,
					// {10.5, 63.4, 12} gives "10.5;63.4;12", and 10.5 and 63.4 go to the
					// two-argument getLocation as longitude and latitude.
					if(position!=null && position.Length>=3) {
						row["Position"]=position[0]+";"+position[1]+";"+position[2];
						String location = locationService.getLocation(position[0], position[1]);
						if(location!=null) {
							row["Location"]=location;
						}
						// A null location keeps the previous Location text. AcceptChanges then
						// marks the edited row as unchanged.
						row.AcceptChanges();
					}
				}
			}catch(Exception ex) {
				// The first failure stops the loop, and rows updated before it keep their new
				// values.
				MessageBox.Show("Unable to update locations "+ex.Message);
			}
		}
		
		private void button1_Click(object sender, System.EventArgs e) {
			// Clearing first keeps repeated clicks from piling up duplicate rows.
			dataTable.Rows.Clear();
			PopulateDataTable();
		}
	}
}
