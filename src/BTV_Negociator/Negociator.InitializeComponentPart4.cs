/*
 * Lays out several tabs' controls and wires their events; many controls copy fonts, colours, sizes
 * or positions from other controls, and some checkboxes and text boxes write straight back to
 * saved settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BTV_Negociator
{
	#region Setup
	public partial class Negociator : System.Windows.Forms.Form
	{
		private void InitializeComponentPart4()
		{
			this.lblDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDays.Location = new System.Drawing.Point(400, 144);
			this.lblDays.Name = "lblDays";
			this.lblDays.Size = new System.Drawing.Size(136, 24);
			this.lblDays.TabIndex = 103;
			this.lblDays.Text = "Days to show";
			this.lblDays.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cbDays
			// 
			this.cbDays.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cboxChannelDays, "Location", true));
			this.cbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDays.ItemHeight = 13;
			this.cbDays.Location = new System.Drawing.Point(448, 168);
			this.cbDays.Name = "cbDays";
			this.cbDays.Size = new System.Drawing.Size(48, 21);
			this.cbDays.TabIndex = 102;
			// 
			// gbMovies
			// 
			this.gbMovies.Controls.Add(this.rbMovieNone);
			this.gbMovies.Controls.Add(this.rbShowMovies);
			this.gbMovies.Controls.Add(this.rbHideMovies);
			this.gbMovies.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.gbAdvMovies, "Location", true));
			this.gbMovies.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.gbMovies.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.gbMovies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbMovies.Location = new System.Drawing.Point(240, 144);
			this.gbMovies.Name = "gbMovies";
			this.gbMovies.Size = new System.Drawing.Size(136, 104);
			this.gbMovies.TabIndex = 101;
			this.gbMovies.TabStop = false;
			this.gbMovies.Text = "Movie filter";

			// 
			// rbMovieNone
			// 
			this.rbMovieNone.Checked = true;
			this.rbMovieNone.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbMovieNone.Location = new System.Drawing.Point(8, 72);
			this.rbMovieNone.Name = "rbMovieNone";
			this.rbMovieNone.Size = new System.Drawing.Size(120, 24);
			this.rbMovieNone.TabIndex = 13;
			this.rbMovieNone.TabStop = true;
			this.rbMovieNone.Text = "None";
			// 
			// rbShowMovies
			// 
			this.rbShowMovies.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbShowMovies.Location = new System.Drawing.Point(8, 48);
			this.rbShowMovies.Name = "rbShowMovies";
			this.rbShowMovies.Size = new System.Drawing.Size(120, 24);
			this.rbShowMovies.TabIndex = 10;
			this.rbShowMovies.Text = "Show movies";
			// 
			// rbHideMovies
			// 
			this.rbHideMovies.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbHideMovies.Location = new System.Drawing.Point(8, 24);
			this.rbHideMovies.Name = "rbHideMovies";
			this.rbHideMovies.Size = new System.Drawing.Size(120, 24);
			this.rbHideMovies.TabIndex = 9;
			this.rbHideMovies.Text = "Hide movies";
			// 
			// cbChannel
			// 
			this.cbChannel.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cboxChannels, "Location", true));
			this.cbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChannel.ItemHeight = 13;
			this.cbChannel.Location = new System.Drawing.Point(384, 224);
			this.cbChannel.Name = "cbChannel";
			this.cbChannel.Size = new System.Drawing.Size(304, 21);
			this.cbChannel.TabIndex = 90;
			this.cbChannel.SelectedIndexChanged += new System.EventHandler(this.Channel_SelectedIndexChanged);
			// 
			// ChannelBrowserListView
			// 
			this.ChannelBrowserListView.AllowColumnReorder = true;
			this.ChannelBrowserListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									  this.colChannelDate,
																									  this.colChannelCh,
																									  this.colChannelTV,
																									  this.colChannelEp,
																									  this.colChannelFreq});
			this.ChannelBrowserListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.ChannelBrowserListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.ChannelBrowserListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.ChannelBrowserListView.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.tvAdvanced, "Size", true));
			this.ChannelBrowserListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.ChannelBrowserListView.FullRowSelect = true;
			this.ChannelBrowserListView.Location = new System.Drawing.Point(0, 0);
			this.ChannelBrowserListView.Name = "ChannelBrowserListView";
			this.ChannelBrowserListView.Size = new System.Drawing.Size(629, 136);
			this.ChannelBrowserListView.TabIndex = 89;
			this.ChannelBrowserListView.UseCompatibleStateImageBehavior = false;
			this.ChannelBrowserListView.View = System.Windows.Forms.View.Details;
			this.ChannelBrowserListView.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			this.ChannelBrowserListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmChannel_MouseUp);
			this.ChannelBrowserListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Column_Click);
			// 
			// colChannelDate
			// 
			this.colChannelDate.Text = "Date and Time";
			this.colChannelDate.Width = 100;
			// 
			// colChannelCh
			// 
			this.colChannelCh.Text = "Channel";
			this.colChannelCh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// colChannelTV
			// 
			this.colChannelTV.Text = "TV Show or Movie";
			this.colChannelTV.Width = 120;

			this.colChannelEp.Text = "Episode";
			this.colChannelFreq.Text = "Frequency";
			this.colChannelFreq.Width = 70;

			// 
			// btnSearchChannel
			// 
			this.btnSearchChannel.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.btnAddChannelSearch, "Location", true));
			this.btnSearchChannel.Location = new System.Drawing.Point(408, 192);
			this.btnSearchChannel.Name = "btnSearchChannel";
			this.btnSearchChannel.Size = new System.Drawing.Size(136, 24);
			this.btnSearchChannel.TabIndex = 88;
			this.btnSearchChannel.Text = "Search";
			this.btnSearchChannel.Click += new System.EventHandler(this.Click_AddSearch);
			// 
			// lbChannel
			// 
			this.lbChannel.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbChannel.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbChannel.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbChannel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbChannel.ItemHeight = 16;
			this.lbChannel.Location = new System.Drawing.Point(0, 252);
			this.lbChannel.Name = "lbChannel";
			this.lbChannel.ScrollAlwaysVisible = true;
			this.lbChannel.Size = new System.Drawing.Size(629, 104);
			this.lbChannel.TabIndex = 11;
			this.lbChannel.TabStop = false;
			this.lbChannel.UseTabStops = false;
			// 
			// tabLibrary
			// 
			this.tabLibrary.BackColor = System.Drawing.Color.SkyBlue;
			this.tabLibrary.Controls.Add(this.lbLibrary);
			this.tabLibrary.Controls.Add(this.LibraryListView);
			this.tabLibrary.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabLibrary.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabLibrary.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabLibrary.Location = new System.Drawing.Point(23, 4);
			this.tabLibrary.Name = "tabLibrary";
			this.tabLibrary.Size = new System.Drawing.Size(629, 356);
			this.tabLibrary.TabIndex = 8;
			this.tabLibrary.Text = "Library";
			this.tabLibrary.UseVisualStyleBackColor = true;
			// 
			// lbLibrary
			// 
			this.lbLibrary.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbLibrary.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbLibrary.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbLibrary.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbLibrary.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbLibrary.ItemHeight = 16;
			this.lbLibrary.Location = new System.Drawing.Point(0, 252);
			this.lbLibrary.Name = "lbLibrary";
			this.lbLibrary.ScrollAlwaysVisible = true;
			this.lbLibrary.Size = new System.Drawing.Size(629, 104);
			this.lbLibrary.TabIndex = 11;
			this.lbLibrary.TabStop = false;
			this.lbLibrary.UseTabStops = false;
			// 
			// LibraryListView
			// 
			this.LibraryListView.AllowColumnReorder = true;
			this.LibraryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.colLibDate,
																							   this.colLibChannel,
																							   this.colLibTV,
																							   this.colLibEp,
																							   this.colLibDuration,
																							   this.colLibStatus,
																							   this.colLibOrig});
			this.LibraryListView.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.BlockedListView, "Size", true));
			this.LibraryListView.DataBindings.Add(new System.Windows.Forms.Binding("Dock", this.BlockedListView, "Dock", true));
			this.LibraryListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.LibraryListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.LibraryListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.LibraryListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.LibraryListView.FullRowSelect = true;
			this.LibraryListView.Location = new System.Drawing.Point(0, 0);
			this.LibraryListView.Name = "LibraryListView";
			this.LibraryListView.Size = new System.Drawing.Size(629, 192);
			this.LibraryListView.TabIndex = 8;
			this.LibraryListView.UseCompatibleStateImageBehavior = false;
			this.LibraryListView.View = System.Windows.Forms.View.Details;
			this.LibraryListView.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			this.LibraryListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmEpiRem_MouseUp);
			this.LibraryListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Column_Click);
			// 
			// colLibDate
			// 
			this.colLibDate.Text = "Date and Time";
			this.colLibDate.Width = 120;
			// 
			// colLibChannel
			// 
			this.colLibChannel.Text = "Channel";
			this.colLibChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colLibChannel.Width = 70;
			// 
			// colLibTV
			// 
			this.colLibTV.Text = "TV Show or Movie";
			this.colLibTV.Width = 200;
			// 
			// colLibEp
			// 
			this.colLibEp.Text = "Episode";
			this.colLibEp.Width = 100;
			// 
			// colLibDuration
			// 
			this.colLibDuration.Text = "Duration";
			// 
			// colLibStatus
			// 
			this.colLibStatus.Text = "Status";
			this.colLibStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// colLibOrig
			// 
			this.colLibOrig.Text = "1st airing";
			this.colLibOrig.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tabBlockBuster
			// 
			this.tabBlockBuster.BackColor = System.Drawing.Color.SkyBlue;
			this.tabBlockBuster.Controls.Add(this.cboxBlockBuster);
			this.tabBlockBuster.Controls.Add(this.btnBlockBuster);
			this.tabBlockBuster.Controls.Add(this.tbBlockBusterID);
			this.tabBlockBuster.Controls.Add(this.lblBlockBusterID);
			this.tabBlockBuster.Controls.Add(this.lbBlockBuster);
			this.tabBlockBuster.Controls.Add(this.tvBlockBuster);
			this.tabBlockBuster.Location = new System.Drawing.Point(23, 4);
			this.tabBlockBuster.Name = "tabBlockBuster";
			this.tabBlockBuster.Size = new System.Drawing.Size(629, 356);
			this.tabBlockBuster.TabIndex = 9;
			this.tabBlockBuster.Text = "BlockBuster";
			this.tabBlockBuster.UseVisualStyleBackColor = true;
			// 
			// cboxBlockBuster
			// 
			this.cboxBlockBuster.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.btnAddSearchByTitle, "Location", true));
			this.cboxBlockBuster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxBlockBuster.ItemHeight = 13;
			this.cboxBlockBuster.Location = new System.Drawing.Point(288, 183);
			this.cboxBlockBuster.Name = "cboxBlockBuster";
			this.cboxBlockBuster.Size = new System.Drawing.Size(304, 21);
			this.cboxBlockBuster.TabIndex = 117;
			// 
			// btnBlockBuster
			// 
			this.btnBlockBuster.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.btnSearchByTitle, "Location", true));
			this.btnBlockBuster.Location = new System.Drawing.Point(288, 213);
			this.btnBlockBuster.Name = "btnBlockBuster";
			this.btnBlockBuster.Size = new System.Drawing.Size(136, 24);
			this.btnBlockBuster.TabIndex = 116;
			this.btnBlockBuster.Text = "Update";
			this.btnBlockBuster.Click += new System.EventHandler(this.btnBlockBuster_Click);
			// 
			// lblBlockBusterID
			// 
			this.lblBlockBusterID.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.lblSearchByTitle, "Location", true));
			this.lblBlockBusterID.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblBlockBusterID.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblBlockBusterID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBlockBusterID.Location = new System.Drawing.Point(8, 176);
			this.lblBlockBusterID.Name = "lblBlockBusterID";
			this.lblBlockBusterID.Size = new System.Drawing.Size(256, 32);
			this.lblBlockBusterID.TabIndex = 115;
			this.lblBlockBusterID.Text = "BlockBuster ID";
			this.lblBlockBusterID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbBlockBuster
			// 
			this.lbBlockBuster.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbBlockBuster.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbBlockBuster.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbBlockBuster.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbBlockBuster.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbBlockBuster.ItemHeight = 16;
			this.lbBlockBuster.Location = new System.Drawing.Point(0, 252);
			this.lbBlockBuster.Name = "lbBlockBuster";
			this.lbBlockBuster.ScrollAlwaysVisible = true;
			this.lbBlockBuster.Size = new System.Drawing.Size(629, 104);
			this.lbBlockBuster.TabIndex = 113;
			this.lbBlockBuster.TabStop = false;
			this.lbBlockBuster.UseTabStops = false;
			// 
			// tvBlockBuster
			// 
			this.tvBlockBuster.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.tvAdvanced, "Size", true));
			this.tvBlockBuster.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tvTitle, "Font", true));
			this.tvBlockBuster.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tvTitle, "BackColor", true));
			this.tvBlockBuster.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tvTitle, "ForeColor", true));
			this.tvBlockBuster.Dock = System.Windows.Forms.DockStyle.Top;
			this.tvBlockBuster.FullRowSelect = true;
			this.tvBlockBuster.Location = new System.Drawing.Point(0, 0);
			this.tvBlockBuster.Name = "tvBlockBuster";
			this.tvBlockBuster.Size = new System.Drawing.Size(629, 136);
			this.tvBlockBuster.TabIndex = 18;
			this.tvBlockBuster.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.AfterSelect);
			this.tvBlockBuster.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmSearch_MouseUp);
			// 
			// tabNetFlix
			// 
			this.tabNetFlix.BackColor = System.Drawing.Color.SkyBlue;
			this.tabNetFlix.Controls.Add(this.cboxNetFlix);
			this.tabNetFlix.Controls.Add(this.btnNetFlixID);
			this.tabNetFlix.Controls.Add(this.tbNetFlixID);
			this.tabNetFlix.Controls.Add(this.lblNetFlixID);
			this.tabNetFlix.Controls.Add(this.lbNetFlix);
			this.tabNetFlix.Controls.Add(this.tvNetFlix);
			this.tabNetFlix.Location = new System.Drawing.Point(23, 4);
			this.tabNetFlix.Name = "tabNetFlix";
			this.tabNetFlix.Size = new System.Drawing.Size(629, 356);
			this.tabNetFlix.TabIndex = 6;
			this.tabNetFlix.Text = "NetFlix";
			this.tabNetFlix.UseVisualStyleBackColor = true;
			// 
			// cboxNetFlix
			// 
			this.cboxNetFlix.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.btnAddSearchByTitle, "Location", true));
			this.cboxNetFlix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxNetFlix.ItemHeight = 13;
			this.cboxNetFlix.Location = new System.Drawing.Point(288, 183);
			this.cboxNetFlix.Name = "cboxNetFlix";
			this.cboxNetFlix.Size = new System.Drawing.Size(304, 21);
			this.cboxNetFlix.TabIndex = 112;
			// 
			// btnNetFlixID
			// 
			this.btnNetFlixID.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.btnSearchByTitle, "Location", true));
			this.btnNetFlixID.Location = new System.Drawing.Point(288, 213);
			this.btnNetFlixID.Name = "btnNetFlixID";
			this.btnNetFlixID.Size = new System.Drawing.Size(136, 24);
			this.btnNetFlixID.TabIndex = 90;
			this.btnNetFlixID.Text = "Update";
			this.btnNetFlixID.Click += new System.EventHandler(this.btnNetFlixID_Click);
			// 
			// tbNetFlixID
			// 
			this.tbNetFlixID.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.lblAlternatives, "Location", true));
			this.tbNetFlixID.DataBindings.Add(new System.Windows.Forms.Binding("Text", BTV_Negociator.Properties.Settings.Default, "NetFlixID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tbNetFlixID.Location = new System.Drawing.Point(8, 216);
			this.tbNetFlixID.Name = "tbNetFlixID";
			this.tbNetFlixID.Size = new System.Drawing.Size(256, 20);
			this.tbNetFlixID.TabIndex = 88;
			this.tbNetFlixID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblNetFlixID
			// 
			this.lblNetFlixID.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.lblSearchByTitle, "Location", true));
			this.lblNetFlixID.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblNetFlixID.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblNetFlixID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNetFlixID.Location = new System.Drawing.Point(8, 176);
			this.lblNetFlixID.Name = "lblNetFlixID";
			this.lblNetFlixID.Size = new System.Drawing.Size(256, 32);
			this.lblNetFlixID.TabIndex = 89;
			this.lblNetFlixID.Text = "NetFlix ID";
			this.lblNetFlixID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbNetFlix
			// 
			this.lbNetFlix.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbNetFlix.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbNetFlix.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbNetFlix.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbNetFlix.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbNetFlix.ItemHeight = 16;
			this.lbNetFlix.Location = new System.Drawing.Point(0, 252);
			this.lbNetFlix.Name = "lbNetFlix";
			this.lbNetFlix.ScrollAlwaysVisible = true;
			this.lbNetFlix.Size = new System.Drawing.Size(629, 104);
			this.lbNetFlix.TabIndex = 18;
			this.lbNetFlix.TabStop = false;
			this.lbNetFlix.UseTabStops = false;
			// 
			// tvNetFlix
			// 
			this.tvNetFlix.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.tvAdvanced, "Size", true));
			this.tvNetFlix.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tvTitle, "Font", true));
			this.tvNetFlix.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tvTitle, "BackColor", true));
			this.tvNetFlix.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tvTitle, "ForeColor", true));
			this.tvNetFlix.Dock = System.Windows.Forms.DockStyle.Top;
			this.tvNetFlix.FullRowSelect = true;
			this.tvNetFlix.Location = new System.Drawing.Point(0, 0);
			this.tvNetFlix.Name = "tvNetFlix";
			this.tvNetFlix.Size = new System.Drawing.Size(629, 136);
			this.tvNetFlix.TabIndex = 17;
			this.tvNetFlix.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.AfterSelect);
			this.tvNetFlix.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmSearch_MouseUp);
			// 
			// tabSignal
			// 
			this.tabSignal.BackColor = System.Drawing.Color.SkyBlue;
			this.tabSignal.Controls.Add(this.lbTuner);
			this.tabSignal.Controls.Add(this.btnSignalUpdate);
			this.tabSignal.Controls.Add(this.cboxSignalExtRec);
			this.tabSignal.Controls.Add(this.lblSignalExtRec);
			this.tabSignal.Controls.Add(this.lblSignalNumberOfSessions);
			this.tabSignal.Controls.Add(this.tbSignalNumberOfSessions);
			this.tabSignal.Controls.Add(this.lblSignalLiveTV);
			this.tabSignal.Controls.Add(this.lblSignalRecording);
			this.tabSignal.Controls.Add(this.lblSignalLineup);
			this.tabSignal.Controls.Add(this.cboxSignalLineup);
			this.tabSignal.Controls.Add(this.cbSignalActivate);
			this.tabSignal.Controls.Add(this.pbSignalStrength);
			this.tabSignal.Controls.Add(this.lblSignalValue);
			this.tabSignal.Controls.Add(this.lblSignalUpdate);
			this.tabSignal.Controls.Add(this.cboxSignalUpdate);
			this.tabSignal.Controls.Add(this.lblSignalChannel);
			this.tabSignal.Controls.Add(this.cboxSignalChannel);
			this.tabSignal.Controls.Add(this.lblSignalTuner);
			this.tabSignal.Controls.Add(this.cboxSignalTuner);
			this.tabSignal.Controls.Add(this.lblSignal);
			this.tabSignal.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabSignal.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabSignal.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabSignal.Location = new System.Drawing.Point(23, 4);
			this.tabSignal.Name = "tabSignal";
			this.tabSignal.Size = new System.Drawing.Size(629, 356);
			this.tabSignal.TabIndex = 7;
			this.tabSignal.Text = "Tuner";
			this.tabSignal.UseVisualStyleBackColor = true;
			// 
			// lbTuner
			// 
			this.lbTuner.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbTuner.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbTuner.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbTuner.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbTuner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbTuner.ItemHeight = 16;
			this.lbTuner.Location = new System.Drawing.Point(0, 252);
			this.lbTuner.Name = "lbTuner";
			this.lbTuner.ScrollAlwaysVisible = true;
			this.lbTuner.Size = new System.Drawing.Size(629, 104);
			this.lbTuner.TabIndex = 137;
			this.lbTuner.TabStop = false;
			this.lbTuner.UseTabStops = false;
			this.lbTuner.Visible = false;
			// 
			// btnSignalUpdate
			// 
			this.btnSignalUpdate.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.btnSignalUpdate.Location = new System.Drawing.Point(304, 168);
			this.btnSignalUpdate.Name = "btnSignalUpdate";
			this.btnSignalUpdate.Size = new System.Drawing.Size(192, 24);
			this.btnSignalUpdate.TabIndex = 136;
			this.btnSignalUpdate.Text = "Update now";
			this.btnSignalUpdate.Visible = false;
			this.btnSignalUpdate.Click += new System.EventHandler(this.btnSignalUpdate_Click);
			// 
			// cboxSignalExtRec
			// 
			this.cboxSignalExtRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxSignalExtRec.ItemHeight = 13;
			this.cboxSignalExtRec.Location = new System.Drawing.Point(448, 112);
			this.cboxSignalExtRec.Name = "cboxSignalExtRec";
			this.cboxSignalExtRec.Size = new System.Drawing.Size(48, 21);
			this.cboxSignalExtRec.TabIndex = 134;
			this.cboxSignalExtRec.Visible = false;
			// 
			// lblSignalExtRec
			// 
			this.lblSignalExtRec.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignalExtRec.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblSignalExtRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalExtRec.Location = new System.Drawing.Point(208, 112);
			this.lblSignalExtRec.Name = "lblSignalExtRec";
			this.lblSignalExtRec.Size = new System.Drawing.Size(232, 24);
			this.lblSignalExtRec.TabIndex = 133;
			this.lblSignalExtRec.Text = "Extend recording";
			this.lblSignalExtRec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSignalExtRec.Visible = false;
			// 
			// lblSignalNumberOfSessions
			// 
			this.lblSignalNumberOfSessions.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignalNumberOfSessions.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblSignalNumberOfSessions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalNumberOfSessions.Location = new System.Drawing.Point(208, 88);
			this.lblSignalNumberOfSessions.Name = "lblSignalNumberOfSessions";
			this.lblSignalNumberOfSessions.Size = new System.Drawing.Size(232, 24);
			this.lblSignalNumberOfSessions.TabIndex = 132;
			this.lblSignalNumberOfSessions.Text = "Number of sessions";
			this.lblSignalNumberOfSessions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSignalNumberOfSessions.Visible = false;
			// 
			// tbSignalNumberOfSessions
			// 
			this.tbSignalNumberOfSessions.Enabled = false;
			this.tbSignalNumberOfSessions.Location = new System.Drawing.Point(448, 88);
			this.tbSignalNumberOfSessions.Name = "tbSignalNumberOfSessions";
			this.tbSignalNumberOfSessions.Size = new System.Drawing.Size(48, 20);
			this.tbSignalNumberOfSessions.TabIndex = 131;
			this.tbSignalNumberOfSessions.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbSignalNumberOfSessions.Visible = false;
			// 
			// lblSignalLiveTV
			// 
			this.lblSignalLiveTV.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignalLiveTV.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblSignalLiveTV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalLiveTV.Location = new System.Drawing.Point(8, 88);
			this.lblSignalLiveTV.Name = "lblSignalLiveTV";
			this.lblSignalLiveTV.Size = new System.Drawing.Size(176, 24);
			this.lblSignalLiveTV.TabIndex = 130;
			this.lblSignalLiveTV.Text = "LiveTV";
			this.lblSignalLiveTV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSignalLiveTV.Visible = false;
			// 
			// lblSignalRecording
			// 
			this.lblSignalRecording.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignalRecording.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblSignalRecording.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalRecording.Location = new System.Drawing.Point(8, 112);
			this.lblSignalRecording.Name = "lblSignalRecording";
			this.lblSignalRecording.Size = new System.Drawing.Size(176, 24);
			this.lblSignalRecording.TabIndex = 129;
			this.lblSignalRecording.Text = "Recording";
			this.lblSignalRecording.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSignalRecording.Visible = false;
			// 
			// lblSignalLineup
			// 
			this.lblSignalLineup.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignalLineup.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblSignalLineup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalLineup.Location = new System.Drawing.Point(8, 32);
			this.lblSignalLineup.Name = "lblSignalLineup";
			this.lblSignalLineup.Size = new System.Drawing.Size(176, 24);
			this.lblSignalLineup.TabIndex = 124;
			this.lblSignalLineup.Text = "Lineup";
			this.lblSignalLineup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSignalLineup.Visible = false;
			// 
			// cboxSignalLineup
			// 
			this.cboxSignalLineup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxSignalLineup.Enabled = false;
			this.cboxSignalLineup.ItemHeight = 13;
			this.cboxSignalLineup.Location = new System.Drawing.Point(192, 32);
			this.cboxSignalLineup.Name = "cboxSignalLineup";
			this.cboxSignalLineup.Size = new System.Drawing.Size(304, 21);
			this.cboxSignalLineup.TabIndex = 123;
			this.cboxSignalLineup.Visible = false;
			// 
			// cbSignalActivate
			// 
			this.cbSignalActivate.Location = new System.Drawing.Point(8, 136);
			this.cbSignalActivate.Name = "cbSignalActivate";
			this.cbSignalActivate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbSignalActivate.Size = new System.Drawing.Size(176, 24);
			this.cbSignalActivate.TabIndex = 122;
			this.cbSignalActivate.Text = "Activate";
			this.cbSignalActivate.CheckedChanged += new System.EventHandler(this.cbSignalActivate_CheckedChanged);
			// 
			// pbSignalStrength
			// 
			this.pbSignalStrength.Enabled = false;
			this.pbSignalStrength.Location = new System.Drawing.Point(512, 168);
			this.pbSignalStrength.Name = "pbSignalStrength";
			this.pbSignalStrength.Size = new System.Drawing.Size(150, 24);
			this.pbSignalStrength.Step = 5;
			this.pbSignalStrength.TabIndex = 103;
			this.pbSignalStrength.Visible = false;
			// 
			// lblSignalValue
			// 
			this.lblSignalValue.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignalValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalValue.Location = new System.Drawing.Point(544, 104);
			this.lblSignalValue.Name = "lblSignalValue";
			this.lblSignalValue.Size = new System.Drawing.Size(88, 56);
			this.lblSignalValue.TabIndex = 102;
			this.lblSignalValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSignalValue.Visible = false;
			// 
			// lblSignalUpdate
			// 
			this.lblSignalUpdate.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignalUpdate.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblSignalUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalUpdate.Location = new System.Drawing.Point(208, 136);
			this.lblSignalUpdate.Name = "lblSignalUpdate";
			this.lblSignalUpdate.Size = new System.Drawing.Size(232, 24);
			this.lblSignalUpdate.TabIndex = 100;
			this.lblSignalUpdate.Text = "Update frequency (s)";
			this.lblSignalUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSignalUpdate.Visible = false;
			// 
			// cboxSignalUpdate
			// 
			this.cboxSignalUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxSignalUpdate.ItemHeight = 13;
			this.cboxSignalUpdate.Location = new System.Drawing.Point(448, 136);
			this.cboxSignalUpdate.Name = "cboxSignalUpdate";
			this.cboxSignalUpdate.Size = new System.Drawing.Size(48, 21);
			this.cboxSignalUpdate.TabIndex = 99;
			this.cboxSignalUpdate.Visible = false;
			// 
			// lblSignalChannel
			// 
			this.lblSignalChannel.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignalChannel.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblSignalChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalChannel.Location = new System.Drawing.Point(8, 56);
			this.lblSignalChannel.Name = "lblSignalChannel";
			this.lblSignalChannel.Size = new System.Drawing.Size(176, 24);
			this.lblSignalChannel.TabIndex = 98;
			this.lblSignalChannel.Text = "Channel";
			this.lblSignalChannel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSignalChannel.Visible = false;
			// 
			// cboxSignalChannel
			// 
			this.cboxSignalChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxSignalChannel.ItemHeight = 13;
			this.cboxSignalChannel.Location = new System.Drawing.Point(192, 56);
			this.cboxSignalChannel.Name = "cboxSignalChannel";
			this.cboxSignalChannel.Size = new System.Drawing.Size(304, 21);
			this.cboxSignalChannel.TabIndex = 97;
			this.cboxSignalChannel.Visible = false;
			this.cboxSignalChannel.SelectedIndexChanged += new System.EventHandler(this.ChannelSignal_SelectedIndexChanged);
			// 
			// lblSignalTuner
			// 
			this.lblSignalTuner.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignalTuner.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblSignalTuner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalTuner.Location = new System.Drawing.Point(8, 8);
			this.lblSignalTuner.Name = "lblSignalTuner";
			this.lblSignalTuner.Size = new System.Drawing.Size(176, 24);
			this.lblSignalTuner.TabIndex = 94;
			this.lblSignalTuner.Text = "Tuner";
			this.lblSignalTuner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSignalTuner.Visible = false;
			// 
			// cboxSignalTuner
			// 
			this.cboxSignalTuner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxSignalTuner.ItemHeight = 13;
			this.cboxSignalTuner.Location = new System.Drawing.Point(192, 8);
			this.cboxSignalTuner.Name = "cboxSignalTuner";
			this.cboxSignalTuner.Size = new System.Drawing.Size(304, 21);
			this.cboxSignalTuner.TabIndex = 93;
			this.cboxSignalTuner.Visible = false;
			this.cboxSignalTuner.SelectedIndexChanged += new System.EventHandler(this.SignalTuner_SelectedIndexChanged);
			// 
			// lblSignal
			// 
			this.lblSignal.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblSignal.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignal.Location = new System.Drawing.Point(512, 64);
			this.lblSignal.Name = "lblSignal";
			this.lblSignal.Size = new System.Drawing.Size(152, 28);
			this.lblSignal.TabIndex = 82;
			this.lblSignal.Text = "Signal strength";
			this.lblSignal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSignal.Visible = false;
			// 
			// tabExpert
			// 
			this.tabExpert.BackColor = System.Drawing.Color.SkyBlue;
			this.tabExpert.Controls.Add(this.tabControlExpert);
			this.tabExpert.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabExpert.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabExpert.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabExpert.Location = new System.Drawing.Point(4, 22);
			this.tabExpert.Name = "tabExpert";
			this.tabExpert.Size = new System.Drawing.Size(656, 364);
			this.tabExpert.TabIndex = 13;
			this.tabExpert.Text = "Expert mode";
			// 
			// tabControlExpert
			// 
			this.tabControlExpert.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.tabControlExpert.Controls.Add(this.tabGeneral);
			this.tabControlExpert.Controls.Add(this.tabAutoConf);
			this.tabControlExpert.Controls.Add(this.tabAutoGuide);
			this.tabControlExpert.Controls.Add(this.tabAutoSearch);
			this.tabControlExpert.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlExpert.Enabled = false;
			this.tabControlExpert.Location = new System.Drawing.Point(0, 0);
			this.tabControlExpert.Multiline = true;
			this.tabControlExpert.Name = "tabControlExpert";
			this.tabControlExpert.SelectedIndex = 0;
			this.tabControlExpert.Size = new System.Drawing.Size(656, 364);
			this.tabControlExpert.TabIndex = 0;
			// 
			// tabGeneral
			// 
			this.tabGeneral.BackColor = System.Drawing.Color.SkyBlue;
			this.tabGeneral.Controls.Add(this.cbAutoHD);
			this.tabGeneral.Controls.Add(this.cbShowSqueeze);
			this.tabGeneral.Controls.Add(this.cbOffPeak);
			this.tabGeneral.Controls.Add(this.cbSmartSkip);
			this.tabGeneral.Controls.Add(this.cboxWebAdmin);
			this.tabGeneral.Controls.Add(this.lblWebAdmin);
			this.tabGeneral.Controls.Add(this.btnSaveProp);
			this.tabGeneral.Controls.Add(this.cbEditProp);
			this.tabGeneral.Controls.Add(this.tbPadding);
			this.tabGeneral.Controls.Add(this.lblPadding);
			this.tabGeneral.Controls.Add(this.tbWebTimeout);
			this.tabGeneral.Controls.Add(this.lblWebTimeout);
			this.tabGeneral.Controls.Add(this.tbRecentRec);
			this.tabGeneral.Controls.Add(this.lblRecentRec);
			this.tabGeneral.Controls.Add(this.lblBTVVersion);
			this.tabGeneral.Controls.Add(this.lblServerVer);
			this.tabGeneral.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabGeneral.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabGeneral.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabGeneral.Location = new System.Drawing.Point(23, 4);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Size = new System.Drawing.Size(629, 356);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "General";
			// 
			// cbAutoHD
			// 
			this.cbAutoHD.Enabled = false;
			this.cbAutoHD.Location = new System.Drawing.Point(400, 192);
			this.cbAutoHD.Name = "cbAutoHD";
			this.cbAutoHD.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cbAutoHD.Size = new System.Drawing.Size(216, 24);
			this.cbAutoHD.TabIndex = 125;
			this.cbAutoHD.Text = "Auto HD ShowSqueeze";
			this.cbAutoHD.Visible = false;
			// 
			// cbShowSqueeze
			// 
			this.cbShowSqueeze.Enabled = false;
			this.cbShowSqueeze.Location = new System.Drawing.Point(400, 168);
			this.cbShowSqueeze.Name = "cbShowSqueeze";
			this.cbShowSqueeze.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cbShowSqueeze.Size = new System.Drawing.Size(216, 24);
			this.cbShowSqueeze.TabIndex = 123;
			this.cbShowSqueeze.Text = "Enable ShowSqueeze";
			this.cbShowSqueeze.CheckedChanged += new System.EventHandler(this.cbShowSqueeze_CheckedChanged);
			// 
			// cbOffPeak
			// 
			this.cbOffPeak.Enabled = false;
			this.cbOffPeak.Location = new System.Drawing.Point(400, 128);
			this.cbOffPeak.Name = "cbOffPeak";
			this.cbOffPeak.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cbOffPeak.Size = new System.Drawing.Size(216, 24);
			this.cbOffPeak.TabIndex = 122;
			this.cbOffPeak.Text = "Off peak";
			this.cbOffPeak.Visible = false;
			// 
			// cbSmartSkip
			// 
			this.cbSmartSkip.Enabled = false;
			this.cbSmartSkip.Location = new System.Drawing.Point(400, 104);
			this.cbSmartSkip.Name = "cbSmartSkip";
			this.cbSmartSkip.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cbSmartSkip.Size = new System.Drawing.Size(216, 24);
			this.cbSmartSkip.TabIndex = 121;
			this.cbSmartSkip.Text = "Enable SmartSkip";
			this.cbSmartSkip.CheckedChanged += new System.EventHandler(this.cbSmartSkip_CheckedChanged);
			// 
			// cboxWebAdmin
			// 
			this.cboxWebAdmin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxWebAdmin.Enabled = false;
			this.cboxWebAdmin.ItemHeight = 13;
			this.cboxWebAdmin.Location = new System.Drawing.Point(288, 200);
			this.cboxWebAdmin.Name = "cboxWebAdmin";
			this.cboxWebAdmin.Size = new System.Drawing.Size(56, 21);
			this.cboxWebAdmin.TabIndex = 120;
			// 
			// lblWebAdmin
			// 
			this.lblWebAdmin.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblWebAdmin.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblWebAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWebAdmin.Location = new System.Drawing.Point(8, 200);
			this.lblWebAdmin.Name = "lblWebAdmin";
			this.lblWebAdmin.Size = new System.Drawing.Size(272, 24);
			this.lblWebAdmin.TabIndex = 119;
			this.lblWebAdmin.Text = "WEB admin from tray:";
			this.lblWebAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnSaveProp
			// 
			this.btnSaveProp.BackColor = System.Drawing.Color.SkyBlue;
			this.btnSaveProp.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.btnSaveProp.Location = new System.Drawing.Point(400, 256);
			this.btnSaveProp.Name = "btnSaveProp";
			this.btnSaveProp.Size = new System.Drawing.Size(120, 24);
			this.btnSaveProp.TabIndex = 118;
			this.btnSaveProp.Text = "Save";
			this.btnSaveProp.UseVisualStyleBackColor = false;
			this.btnSaveProp.Visible = false;
			this.btnSaveProp.Click += new System.EventHandler(this.btnSaveProp_Click);
			// 
			// cbEditProp
			// 
			this.cbEditProp.Location = new System.Drawing.Point(128, 256);
			this.cbEditProp.Name = "cbEditProp";
			this.cbEditProp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbEditProp.Size = new System.Drawing.Size(216, 24);
			this.cbEditProp.TabIndex = 117;
			this.cbEditProp.Text = "Edit properties";
			this.cbEditProp.CheckedChanged += new System.EventHandler(this.cbEditProp_CheckedChanged);
			// 
			// tbPadding
			// 
			this.tbPadding.Enabled = false;
			this.tbPadding.Location = new System.Drawing.Point(288, 168);
			this.tbPadding.Name = "tbPadding";
			this.tbPadding.Size = new System.Drawing.Size(56, 20);
			this.tbPadding.TabIndex = 107;
			this.tbPadding.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblPadding
			// 
			this.lblPadding.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblPadding.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblPadding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPadding.Location = new System.Drawing.Point(8, 168);
			this.lblPadding.Name = "lblPadding";
			this.lblPadding.Size = new System.Drawing.Size(272, 24);
			this.lblPadding.TabIndex = 106;
			this.lblPadding.Text = "Global padding (min.):";
			this.lblPadding.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbWebTimeout
			// 
			this.tbWebTimeout.Enabled = false;
			this.tbWebTimeout.Location = new System.Drawing.Point(288, 136);
			this.tbWebTimeout.Name = "tbWebTimeout";
			this.tbWebTimeout.Size = new System.Drawing.Size(56, 20);
			this.tbWebTimeout.TabIndex = 105;
			this.tbWebTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblWebTimeout
			// 
			this.lblWebTimeout.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblWebTimeout.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblWebTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWebTimeout.Location = new System.Drawing.Point(8, 136);
			this.lblWebTimeout.Name = "lblWebTimeout";
			this.lblWebTimeout.Size = new System.Drawing.Size(272, 24);
			this.lblWebTimeout.TabIndex = 104;
			this.lblWebTimeout.Text = "Web Services Timeout (sec):";
			this.lblWebTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbRecentRec
			// 
			this.tbRecentRec.Enabled = false;
			this.tbRecentRec.Location = new System.Drawing.Point(288, 104);
			this.tbRecentRec.Name = "tbRecentRec";
			this.tbRecentRec.Size = new System.Drawing.Size(56, 20);
			this.tbRecentRec.TabIndex = 103;
			this.tbRecentRec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblRecentRec
			// 
			this.lblRecentRec.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblRecentRec.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblRecentRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecentRec.Location = new System.Drawing.Point(8, 104);
			this.lblRecentRec.Name = "lblRecentRec";
			this.lblRecentRec.Size = new System.Drawing.Size(272, 24);
			this.lblRecentRec.TabIndex = 73;
			this.lblRecentRec.Text = "Recent recordings (days):";
			this.lblRecentRec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBTVVersion
			// 
			this.lblBTVVersion.Location = new System.Drawing.Point(288, 48);
			this.lblBTVVersion.Name = "lblBTVVersion";
			this.lblBTVVersion.Size = new System.Drawing.Size(168, 24);
			this.lblBTVVersion.TabIndex = 72;
			this.lblBTVVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblServerVer
			// 
			this.lblServerVer.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblServerVer.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblServerVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblServerVer.Location = new System.Drawing.Point(8, 48);
			this.lblServerVer.Name = "lblServerVer";
			this.lblServerVer.Size = new System.Drawing.Size(272, 24);
			this.lblServerVer.TabIndex = 71;
			this.lblServerVer.Text = "BTV Server:";
			this.lblServerVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabAutoConf
			// 
			this.tabAutoConf.BackColor = System.Drawing.Color.SkyBlue;
			this.tabAutoConf.Controls.Add(this.cbRecOnAnyChannel);
			this.tabAutoConf.Controls.Add(this.gbPriority);
			this.tabAutoConf.Controls.Add(this.FavoriteListView);
			this.tabAutoConf.Controls.Add(this.btnAddFavorite);
			this.tabAutoConf.Controls.Add(this.lblFavorite);
			this.tabAutoConf.Controls.Add(this.cbFavorite);
			this.tabAutoConf.Controls.Add(this.lblAutoConf);
			this.tabAutoConf.Controls.Add(this.cbAutoSolveConf);
			this.tabAutoConf.Controls.Add(this.cbAutoRemDup);
			this.tabAutoConf.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabAutoConf.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabAutoConf.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabAutoConf.Location = new System.Drawing.Point(23, 4);
			this.tabAutoConf.Name = "tabAutoConf";
			this.tabAutoConf.Size = new System.Drawing.Size(629, 356);
			this.tabAutoConf.TabIndex = 0;
			this.tabAutoConf.Text = "Conflicts";
			// 
			// cbRecOnAnyChannel
			// 
			this.cbRecOnAnyChannel.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.cbAddPriority, "Font", true));
			this.cbRecOnAnyChannel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", BTV_Negociator.Properties.Settings.Default, "RecordOnAnyChannel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbRecOnAnyChannel.Location = new System.Drawing.Point(280, 104);
			this.cbRecOnAnyChannel.Name = "cbRecOnAnyChannel";
			this.cbRecOnAnyChannel.Size = new System.Drawing.Size(384, 24);
			this.cbRecOnAnyChannel.TabIndex = 97;
			this.cbRecOnAnyChannel.Text = "Solve using Record on any channel";
			this.cbRecOnAnyChannel.CheckedChanged += new System.EventHandler(this.cbAutoSolveConf_CheckedChanged);
			// 
			// gbPriority
			// 
			this.gbPriority.Controls.Add(this.rbFavorite);
			this.gbPriority.Controls.Add(this.rbEarly);
			this.gbPriority.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.gbPriority.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.gbPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbPriority.Location = new System.Drawing.Point(8, 48);
			this.gbPriority.Name = "gbPriority";
			this.gbPriority.Size = new System.Drawing.Size(232, 80);
			this.gbPriority.TabIndex = 96;
			this.gbPriority.TabStop = false;
			this.gbPriority.Text = "Priority";
			// 
			// rbEarly
			// 
			this.rbEarly.Checked = true;
			this.rbEarly.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbEarly.Location = new System.Drawing.Point(16, 24);
			this.rbEarly.Name = "rbEarly";
			this.rbEarly.Size = new System.Drawing.Size(208, 24);
			this.rbEarly.TabIndex = 9;
			this.rbEarly.TabStop = true;
			this.rbEarly.Text = "Earlier recording";
			this.rbEarly.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// FavoriteListView
			// 
			this.FavoriteListView.AllowColumnReorder = true;
			this.FavoriteListView.BackColor = System.Drawing.SystemColors.Window;
			this.FavoriteListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.colFavCh,
																								this.colFavName});
			this.FavoriteListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.FavoriteListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.FavoriteListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.FavoriteListView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.FavoriteListView.FullRowSelect = true;
			this.FavoriteListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.FavoriteListView.Location = new System.Drawing.Point(0, 164);
			this.FavoriteListView.MultiSelect = false;
			this.FavoriteListView.Name = "FavoriteListView";
			this.FavoriteListView.Size = new System.Drawing.Size(629, 192);
			this.FavoriteListView.TabIndex = 95;
			this.FavoriteListView.UseCompatibleStateImageBehavior = false;
			this.FavoriteListView.View = System.Windows.Forms.View.Details;
			this.FavoriteListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmChannelExp_MouseUp);
			// 
			// colFavCh
			// 
			this.colFavCh.Text = "Channel";
			this.colFavCh.Width = 100;
			// 
			// colFavName
			// 
			this.colFavName.Text = "Station name";
			this.colFavName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colFavName.Width = 200;
			// 
			// btnAddFavorite
			// 
			this.btnAddFavorite.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.btnAddFavorite.Location = new System.Drawing.Point(280, 168);
			this.btnAddFavorite.Name = "btnAddFavorite";
			this.btnAddFavorite.Size = new System.Drawing.Size(136, 24);
			this.btnAddFavorite.TabIndex = 94;
			this.btnAddFavorite.Text = "Add";
			this.btnAddFavorite.Click += new System.EventHandler(this.btnAddFavorite_Click);
			// 
			// lblFavorite
			// 
			this.lblFavorite.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblFavorite.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblFavorite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFavorite.Location = new System.Drawing.Point(8, 136);
			this.lblFavorite.Name = "lblFavorite";
			this.lblFavorite.Size = new System.Drawing.Size(256, 32);
			this.lblFavorite.TabIndex = 93;
			this.lblFavorite.Text = "Favorite channels";
			this.lblFavorite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbFavorite
			// 
			this.cbFavorite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFavorite.ItemHeight = 13;
			this.cbFavorite.Location = new System.Drawing.Point(8, 168);
			this.cbFavorite.Name = "cbFavorite";
			this.cbFavorite.Size = new System.Drawing.Size(256, 21);
			this.cbFavorite.TabIndex = 91;
			// 
			// lblAutoConf
			// 
			this.lblAutoConf.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblAutoConf.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblAutoConf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoConf.Location = new System.Drawing.Point(96, 16);
			this.lblAutoConf.Name = "lblAutoConf";
			this.lblAutoConf.Size = new System.Drawing.Size(296, 28);
			this.lblAutoConf.TabIndex = 81;
			this.lblAutoConf.Text = "Conflict resolution";
			this.lblAutoConf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbAutoSolveConf
			// 
			this.cbAutoSolveConf.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.cbAddPriority, "Font", true));
			this.cbAutoSolveConf.DataBindings.Add(new System.Windows.Forms.Binding("Checked", BTV_Negociator.Properties.Settings.Default, "AutoSolveConflicts", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAutoSolveConf.Location = new System.Drawing.Point(280, 80);
			this.cbAutoSolveConf.Name = "cbAutoSolveConf";
			this.cbAutoSolveConf.Size = new System.Drawing.Size(384, 24);
			this.cbAutoSolveConf.TabIndex = 79;
			this.cbAutoSolveConf.Text = "Auto solve Conflicts";
			this.cbAutoSolveConf.CheckedChanged += new System.EventHandler(this.cbAutoSolveConf_CheckedChanged);
			// 
			// cbAutoRemDup
			// 
			this.cbAutoRemDup.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.cbAddPriority, "Font", true));
			this.cbAutoRemDup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", BTV_Negociator.Properties.Settings.Default, "AutoRemoveDuplicates", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAutoRemDup.Location = new System.Drawing.Point(280, 56);
			this.cbAutoRemDup.Name = "cbAutoRemDup";
			this.cbAutoRemDup.Size = new System.Drawing.Size(384, 24);
			this.cbAutoRemDup.TabIndex = 80;
			this.cbAutoRemDup.Text = "Auto remove Duplicates";
			this.cbAutoRemDup.CheckedChanged += new System.EventHandler(this.cbAutoRemDup_CheckedChanged);
			// 
			// tabAutoGuide
			// 
			this.tabAutoGuide.BackColor = System.Drawing.Color.SkyBlue;
			this.tabAutoGuide.Controls.Add(this.cbReboot);
			this.tabAutoGuide.Controls.Add(this.lblProgress);
			this.tabAutoGuide.Controls.Add(this.cbDailyUpdate);
			this.tabAutoGuide.Controls.Add(this.pbUpdate);
			this.tabAutoGuide.Controls.Add(this.btnUpdateGuide);
			this.tabAutoGuide.Controls.Add(this.lblNextGuideDate);
			this.tabAutoGuide.Controls.Add(this.lblNextGuide);
			this.tabAutoGuide.Controls.Add(this.lblLastDayData);
			this.tabAutoGuide.Controls.Add(this.lblLastDay);
			this.tabAutoGuide.Controls.Add(this.lblLastGuideDate);
			this.tabAutoGuide.Controls.Add(this.lblLastGuide);
			this.tabAutoGuide.Controls.Add(this.lblGuide);
			this.tabAutoGuide.Controls.Add(this.cboxDailyUpdate);
			this.tabAutoGuide.Controls.Add(this.cbPartialGuide);
			this.tabAutoGuide.Controls.Add(this.cbAutoGuide);
			this.tabAutoGuide.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabAutoGuide.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
		}
		#endregion
	}
}
