using System;
using System.Timers;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BTV_Negociator
{
	/// <summary>
	/// Description résumée de Negociator.
	/// </summary>
	public partial class Negociator : System.Windows.Forms.Form
	{
		/// <summary>
		/// Resumes layout and calls EndInit on the timers, so call it last.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Negociator));
			//
			// tabAutoGuide
			//
			this.tabAutoGuide.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.tabAutoGuide.Location = new System.Drawing.Point(23, 4);
			this.tabAutoGuide.Name = "tabAutoGuide";
			this.tabAutoGuide.Size = new System.Drawing.Size(629, 356);
			this.tabAutoGuide.TabIndex = 5;
			this.tabAutoGuide.Text = "Guide";

			//
			// lblProgress
			//
			this.lblProgress.Location = new System.Drawing.Point(8, 280);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(552, 20);
			this.lblProgress.TabIndex = 95;
			this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblProgress.Visible = false;
			//
			// cbDailyUpdate
			//
			this.cbDailyUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDailyUpdate.ItemHeight = 13;
			this.cbDailyUpdate.Location = new System.Drawing.Point(56, 248);
			this.cbDailyUpdate.Name = "cbDailyUpdate";
			this.cbDailyUpdate.Size = new System.Drawing.Size(56, 21);
			this.cbDailyUpdate.TabIndex = 93;
			this.cbDailyUpdate.Visible = false;
			this.cbDailyUpdate.SelectedIndexChanged += new System.EventHandler(this.cbDailyUpdate_SelectedIndexChanged);
			//
			// pbUpdate
			//
			this.pbUpdate.Enabled = false;
			this.pbUpdate.Location = new System.Drawing.Point(253, 248);
			this.pbUpdate.Name = "pbUpdate";
			this.pbUpdate.Size = new System.Drawing.Size(303, 24);
			this.pbUpdate.Step = 5;
			this.pbUpdate.TabIndex = 90;
			this.pbUpdate.Visible = false;
			//
			// btnUpdateGuide
			//
			this.btnUpdateGuide.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.btnUpdateGuide.Location = new System.Drawing.Point(356, 216);
			this.btnUpdateGuide.Name = "btnUpdateGuide";
			this.btnUpdateGuide.Size = new System.Drawing.Size(200, 24);
			this.btnUpdateGuide.TabIndex = 89;
			this.btnUpdateGuide.Text = "Update now";
			this.btnUpdateGuide.Click += new System.EventHandler(this.btnGuideUpdate_Click);
			//
			// lblNextGuideDate
			//
			this.lblNextGuideDate.BackColor = System.Drawing.Color.Snow;
			this.lblNextGuideDate.Location = new System.Drawing.Point(356, 160);
			this.lblNextGuideDate.Name = "lblNextGuideDate";
			this.lblNextGuideDate.Size = new System.Drawing.Size(200, 20);
			this.lblNextGuideDate.TabIndex = 88;
			this.lblNextGuideDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblNextGuide
			//
			this.lblNextGuide.DataBindings.Add(new Binding("ForeColor", lblFontColors, "ForeColor"));
			this.lblNextGuide.DataBindings.Add(new Binding("Font", lblFontColors, "Font"));
			this.lblNextGuide.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNextGuide.Location = new System.Drawing.Point(336, 128);
			this.lblNextGuide.Name = "lblNextGuide";
			this.lblNextGuide.Size = new System.Drawing.Size(240, 24);
			this.lblNextGuide.TabIndex = 87;
			this.lblNextGuide.Text = "Next Guide update";
			this.lblNextGuide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblLastDayData
			//
			this.lblLastDayData.BackColor = System.Drawing.Color.Snow;
			this.lblLastDayData.Location = new System.Drawing.Point(128, 96);
			this.lblLastDayData.Name = "lblLastDayData";
			this.lblLastDayData.Size = new System.Drawing.Size(184, 20);
			this.lblLastDayData.TabIndex = 86;
			this.lblLastDayData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblLastDay
			//
			this.lblLastDay.DataBindings.Add(new Binding("ForeColor", lblFontColors, "ForeColor"));
			this.lblLastDay.DataBindings.Add(new Binding("Font", lblFontColors, "Font"));
			this.lblLastDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLastDay.Location = new System.Drawing.Point(104, 64);
			this.lblLastDay.Name = "lblLastDay";
			this.lblLastDay.Size = new System.Drawing.Size(240, 24);
			this.lblLastDay.TabIndex = 85;
			this.lblLastDay.Text = "Last day of data";
			this.lblLastDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblLastGuideDate
			//
			this.lblLastGuideDate.BackColor = System.Drawing.Color.Snow;
			this.lblLastGuideDate.Location = new System.Drawing.Point(356, 96);
			this.lblLastGuideDate.Name = "lblLastGuideDate";
			this.lblLastGuideDate.Size = new System.Drawing.Size(200, 20);
			this.lblLastGuideDate.TabIndex = 84;
			this.lblLastGuideDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblLastGuide
			//
			this.lblLastGuide.DataBindings.Add(new Binding("ForeColor", lblFontColors, "ForeColor"));
			this.lblLastGuide.DataBindings.Add(new Binding("Font", lblFontColors, "Font"));
			this.lblLastGuide.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLastGuide.Location = new System.Drawing.Point(336, 64);
			this.lblLastGuide.Name = "lblLastGuide";
			this.lblLastGuide.Size = new System.Drawing.Size(240, 24);
			this.lblLastGuide.TabIndex = 83;
			this.lblLastGuide.Text = "Last Guide update";
			this.lblLastGuide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblGuide
			//
			this.lblGuide.DataBindings.Add(new Binding("ForeColor", lblFontColors, "ForeColor"));
			this.lblGuide.DataBindings.Add(new Binding("Font", lblFontColors, "Font"));
			this.lblGuide.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGuide.Location = new System.Drawing.Point(177, 16);
			this.lblGuide.Name = "lblGuide";
			this.lblGuide.Size = new System.Drawing.Size(298, 28);
			this.lblGuide.TabIndex = 81;
			this.lblGuide.Text = "Guide update";
			this.lblGuide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tabAutoSearch
			//
			this.tabAutoSearch.BackColor = System.Drawing.Color.SkyBlue;
			this.tabAutoSearch.Controls.Add(this.cbAutoRecAnyChannel);
			this.tabAutoSearch.Controls.Add(this.gbAdvSearch);
			this.tabAutoSearch.Controls.Add(this.lblAutoSearch);
			this.tabAutoSearch.Controls.Add(this.gbSearchByKeyword);
			this.tabAutoSearch.Controls.Add(this.gbSearchByTitle);
			this.tabAutoSearch.Controls.Add(this.gbSearchByChannel);
			this.tabAutoSearch.Controls.Add(this.cbAutoRecSearch);
			this.tabAutoSearch.DataBindings.Add(new Binding("ForeColor", tabConfiguration, "ForeColor"));
			this.tabAutoSearch.DataBindings.Add(new Binding("BackColor", tabConfiguration, "BackColor"));
			this.tabAutoSearch.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.tabAutoSearch.Location = new System.Drawing.Point(23, 4);
			this.tabAutoSearch.Name = "tabAutoSearch";
			this.tabAutoSearch.Size = new System.Drawing.Size(629, 356);
			this.tabAutoSearch.TabIndex = 4;
			this.tabAutoSearch.Text = "Searches";

			//
			// gbAdvSearch
			//
			this.gbAdvSearch.DataBindings.Add(new Binding("ForeColor", lblFontColors, "ForeColor"));
			this.gbAdvSearch.DataBindings.Add(new Binding("Font", lblFontColors, "Font"));
			this.gbAdvSearch.Controls.Add(this.rbAdvNever);
			this.gbAdvSearch.Controls.Add(this.rbAdvOnce);
			this.gbAdvSearch.Controls.Add(this.rbAdvAlways);
			this.gbAdvSearch.Controls.Add(this.rbAdvFirstRun);
			this.gbAdvSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbAdvSearch.Location = new System.Drawing.Point(32, 72);
			this.gbAdvSearch.Name = "gbAdvSearch";
			this.gbAdvSearch.Size = new System.Drawing.Size(200, 120);
			this.gbAdvSearch.TabIndex = 91;
			this.gbAdvSearch.TabStop = false;
			this.gbAdvSearch.Text = "Advanced search";
			this.gbAdvSearch.Visible = false;
			//
			// rbAdvNever
			//
			this.rbAdvNever.Checked = true;
			this.rbAdvNever.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbAdvNever.Location = new System.Drawing.Point(32, 88);
			this.rbAdvNever.Name = "rbAdvNever";
			this.rbAdvNever.Size = new System.Drawing.Size(160, 24);
			this.rbAdvNever.TabIndex = 12;
			this.rbAdvNever.TabStop = true;
			this.rbAdvNever.Text = "Never";
			this.rbAdvNever.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbAdvOnce
			//
			this.rbAdvOnce.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbAdvOnce.Location = new System.Drawing.Point(32, 16);
			this.rbAdvOnce.Name = "rbAdvOnce";
			this.rbAdvOnce.Size = new System.Drawing.Size(160, 24);
			this.rbAdvOnce.TabIndex = 11;
			this.rbAdvOnce.Text = "Once";
			this.rbAdvOnce.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbAdvAlways
			//
			this.rbAdvAlways.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbAdvAlways.Location = new System.Drawing.Point(32, 64);
			this.rbAdvAlways.Name = "rbAdvAlways";
			this.rbAdvAlways.Size = new System.Drawing.Size(160, 24);
			this.rbAdvAlways.TabIndex = 10;
			this.rbAdvAlways.Text = "Always";
			this.rbAdvAlways.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbAdvFirstRun
			//
			this.rbAdvFirstRun.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbAdvFirstRun.Location = new System.Drawing.Point(32, 40);
			this.rbAdvFirstRun.Name = "rbAdvFirstRun";
			this.rbAdvFirstRun.Size = new System.Drawing.Size(160, 24);
			this.rbAdvFirstRun.TabIndex = 9;
			this.rbAdvFirstRun.Text = "First run";
			this.rbAdvFirstRun.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// lblAutoSearch
			//
			this.lblAutoSearch.DataBindings.Add(new Binding("ForeColor", lblFontColors, "ForeColor"));
			this.lblAutoSearch.DataBindings.Add(new Binding("Font", lblFontColors, "Font"));
			this.lblAutoSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoSearch.Location = new System.Drawing.Point(96, 8);
			this.lblAutoSearch.Name = "lblAutoSearch";
			this.lblAutoSearch.Size = new System.Drawing.Size(296, 28);
			this.lblAutoSearch.TabIndex = 90;
			this.lblAutoSearch.Text = "Auto recording";
			this.lblAutoSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// gbSearchByKeyword
			//
			this.gbSearchByKeyword.DataBindings.Add(new Binding("ForeColor", lblFontColors, "ForeColor"));
			this.gbSearchByKeyword.DataBindings.Add(new Binding("Font", lblFontColors, "Font"));
			this.gbSearchByKeyword.Controls.Add(this.rbKeyNever);
			this.gbSearchByKeyword.Controls.Add(this.rbKeyOnce);
			this.gbSearchByKeyword.Controls.Add(this.rbKeyAlways);
			this.gbSearchByKeyword.Controls.Add(this.rbKeyFirstRun);
			this.gbSearchByKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbSearchByKeyword.Location = new System.Drawing.Point(32, 200);
			this.gbSearchByKeyword.Name = "gbSearchByKeyword";
			this.gbSearchByKeyword.Size = new System.Drawing.Size(200, 120);
			this.gbSearchByKeyword.TabIndex = 89;
			this.gbSearchByKeyword.TabStop = false;
			this.gbSearchByKeyword.Text = "Search by Keyword";
			this.gbSearchByKeyword.Visible = false;
			//
			// rbKeyNever
			//
			this.rbKeyNever.Checked = true;
			this.rbKeyNever.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbKeyNever.Location = new System.Drawing.Point(32, 88);
			this.rbKeyNever.Name = "rbKeyNever";
			this.rbKeyNever.Size = new System.Drawing.Size(160, 24);
			this.rbKeyNever.TabIndex = 12;
			this.rbKeyNever.TabStop = true;
			this.rbKeyNever.Text = "Never";
			this.rbKeyNever.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbKeyOnce
			//
			this.rbKeyOnce.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbKeyOnce.Location = new System.Drawing.Point(32, 16);
			this.rbKeyOnce.Name = "rbKeyOnce";
			this.rbKeyOnce.Size = new System.Drawing.Size(160, 24);
			this.rbKeyOnce.TabIndex = 11;
			this.rbKeyOnce.Text = "Once";
			this.rbKeyOnce.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbKeyAlways
			//
			this.rbKeyAlways.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbKeyAlways.Location = new System.Drawing.Point(32, 64);
			this.rbKeyAlways.Name = "rbKeyAlways";
			this.rbKeyAlways.Size = new System.Drawing.Size(160, 24);
			this.rbKeyAlways.TabIndex = 10;
			this.rbKeyAlways.Text = "Always";
			this.rbKeyAlways.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbKeyFirstRun
			//
			this.rbKeyFirstRun.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbKeyFirstRun.Location = new System.Drawing.Point(32, 40);
			this.rbKeyFirstRun.Name = "rbKeyFirstRun";
			this.rbKeyFirstRun.Size = new System.Drawing.Size(160, 24);
			this.rbKeyFirstRun.TabIndex = 9;
			this.rbKeyFirstRun.Text = "First run";
			this.rbKeyFirstRun.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// gbSearchByTitle
			//
			this.gbSearchByTitle.DataBindings.Add(new Binding("ForeColor", lblFontColors, "ForeColor"));
			this.gbSearchByTitle.DataBindings.Add(new Binding("Font", lblFontColors, "Font"));
			this.gbSearchByTitle.Controls.Add(this.rbTitleNever);
			this.gbSearchByTitle.Controls.Add(this.rbTitleAlways);
			this.gbSearchByTitle.Controls.Add(this.rbTitleFirstRun);
			this.gbSearchByTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbSearchByTitle.Location = new System.Drawing.Point(256, 80);
			this.gbSearchByTitle.Name = "gbSearchByTitle";
			this.gbSearchByTitle.Size = new System.Drawing.Size(200, 104);
			this.gbSearchByTitle.TabIndex = 88;
			this.gbSearchByTitle.TabStop = false;
			this.gbSearchByTitle.Text = "Search by Title";
			this.gbSearchByTitle.Visible = false;
			//
			// rbTitleNever
			//
			this.rbTitleNever.Checked = true;
			this.rbTitleNever.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbTitleNever.Location = new System.Drawing.Point(32, 72);
			this.rbTitleNever.Name = "rbTitleNever";
			this.rbTitleNever.Size = new System.Drawing.Size(152, 24);
			this.rbTitleNever.TabIndex = 13;
			this.rbTitleNever.TabStop = true;
			this.rbTitleNever.Text = "Never";
			this.rbTitleNever.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbTitleAlways
			//
			this.rbTitleAlways.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbTitleAlways.Location = new System.Drawing.Point(32, 48);
			this.rbTitleAlways.Name = "rbTitleAlways";
			this.rbTitleAlways.Size = new System.Drawing.Size(152, 24);
			this.rbTitleAlways.TabIndex = 10;
			this.rbTitleAlways.Text = "Always";
			this.rbTitleAlways.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbTitleFirstRun
			//
			this.rbTitleFirstRun.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbTitleFirstRun.Location = new System.Drawing.Point(32, 24);
			this.rbTitleFirstRun.Name = "rbTitleFirstRun";
			this.rbTitleFirstRun.Size = new System.Drawing.Size(152, 24);
			this.rbTitleFirstRun.TabIndex = 9;
			this.rbTitleFirstRun.Text = "First run";
			this.rbTitleFirstRun.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// gbSearchByChannel
			//
			this.gbSearchByChannel.DataBindings.Add(new Binding("ForeColor", lblFontColors, "ForeColor"));
			this.gbSearchByChannel.DataBindings.Add(new Binding("Font", lblFontColors, "Font"));
			this.gbSearchByChannel.Controls.Add(this.rbChannelNever);
			this.gbSearchByChannel.Controls.Add(this.rbChannelOnce);
			this.gbSearchByChannel.Controls.Add(this.rbChannelAlways);
			this.gbSearchByChannel.Controls.Add(this.rbChannelFirstRun);
			this.gbSearchByChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbSearchByChannel.Location = new System.Drawing.Point(256, 200);
			this.gbSearchByChannel.Name = "gbSearchByChannel";
			this.gbSearchByChannel.Size = new System.Drawing.Size(200, 120);
			this.gbSearchByChannel.TabIndex = 90;
			this.gbSearchByChannel.TabStop = false;
			this.gbSearchByChannel.Text = "Search by Channel";
			this.gbSearchByChannel.Visible = false;
			//
			// rbChannelNever
			//
			this.rbChannelNever.Checked = true;
			this.rbChannelNever.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbChannelNever.Location = new System.Drawing.Point(32, 88);
			this.rbChannelNever.Name = "rbChannelNever";
			this.rbChannelNever.Size = new System.Drawing.Size(160, 24);
			this.rbChannelNever.TabIndex = 12;
			this.rbChannelNever.TabStop = true;
			this.rbChannelNever.Text = "Never";
			this.rbChannelNever.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbChannelOnce
			//
			this.rbChannelOnce.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbChannelOnce.Location = new System.Drawing.Point(32, 16);
			this.rbChannelOnce.Name = "rbChannelOnce";
			this.rbChannelOnce.Size = new System.Drawing.Size(160, 24);
			this.rbChannelOnce.TabIndex = 11;
			this.rbChannelOnce.Text = "Once";
			this.rbChannelOnce.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbChannelAlways
			//
			this.rbChannelAlways.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbChannelAlways.Location = new System.Drawing.Point(32, 64);
			this.rbChannelAlways.Name = "rbChannelAlways";
			this.rbChannelAlways.Size = new System.Drawing.Size(160, 24);
			this.rbChannelAlways.TabIndex = 10;
			this.rbChannelAlways.Text = "Always";
			this.rbChannelAlways.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// rbChannelFirstRun
			//
			this.rbChannelFirstRun.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbChannelFirstRun.Location = new System.Drawing.Point(32, 40);
			this.rbChannelFirstRun.Name = "rbChannelFirstRun";
			this.rbChannelFirstRun.Size = new System.Drawing.Size(160, 24);
			this.rbChannelFirstRun.TabIndex = 9;
			this.rbChannelFirstRun.Text = "First run";
			this.rbChannelFirstRun.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			//
			// cmConflict
			//
			this.cmConflict.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miConfBlock,
				this.miConfChange,
				this.miConfAnyChannel,
				this.miConfDoNothing,
				this.miConfIgnore
			});
			//
			// miConfBlock
			//
			this.miConfBlock.Index = 0;
			this.miConfBlock.Text = "Block it";
			this.miConfBlock.Click += new System.EventHandler(this.miRemoveJob);
			//
			// miConfChange
			//
			this.miConfChange.Index = 1;
			this.miConfChange.Text = "Change to: &always";
			this.miConfChange.Click += new System.EventHandler(this.miChangeRecording);
			//
			// miConfAnyChannel
			//
			this.miConfAnyChannel.Index = 2;
			this.miConfAnyChannel.Text = "Change to: any channel";
			this.miConfAnyChannel.Click += new System.EventHandler(this.miChangeRecording);
			//
			// miConfDoNothing
			//
			this.miConfDoNothing.Index = 3;
			this.miConfDoNothing.Text = "Do &nothing";
			this.miConfDoNothing.Click += new System.EventHandler(this.doNothing);
			//
			// miConfIgnore
			//
			this.miConfIgnore.Index = 4;
			this.miConfIgnore.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.miConfEp,
																						  this.miConfEpTemp,
																						  this.miConfSerie,
																						  this.miConfSerieTemp});
			this.miConfIgnore.Text = "Ignore this conflict";
			this.miConfIgnore.Visible = false;
			//
			// miConfEp
			//
			this.miConfEp.Index = 0;
			this.miConfEp.Text = "Episode";
			this.miConfEp.Click += new System.EventHandler(this.miConflictExclude);
			//
			// miConfEpTemp
			//
			this.miConfEpTemp.Index = 1;
			this.miConfEpTemp.Text = "Episode (temporary)";
			this.miConfEpTemp.Click += new System.EventHandler(this.miConflictExclude);
			//
			// miConfSerie
			//
			this.miConfSerie.Index = 2;
			this.miConfSerie.Text = "Series";
			this.miConfSerie.Click += new System.EventHandler(this.miConflictExclude);
			//
			// miConfSerieTemp
			//
			this.miConfSerieTemp.Index = 3;
			this.miConfSerieTemp.Text = "Series (temporary)";
			this.miConfSerieTemp.Click += new System.EventHandler(this.miConflictExclude);
			//
			// cmRecordings
			//
			this.cmRecordings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miRecAlways,
				this.miRecAnyChannel,
				this.miRecChangeTuner,
				this.miRecFirstRun,
				this.miRecOnce,
				this.miChangePriority,
				this.miRecEpisodeSearch,
				this.miMassRecord,
				this.miRecRemove,
				this.miRecDoNothing
			});
			//
			// miRecAlways
			//
			this.miRecAlways.Index = 0;
			this.miRecAlways.Text = "Change to: &Always";
			this.miRecAlways.Click += new System.EventHandler(this.miChangeRecording);
			//
			// miRecAnyChannel
			//
			this.miRecAnyChannel.Index = 1;
			this.miRecAnyChannel.Text = "Change to: Any channel";
			this.miRecAnyChannel.Click += new System.EventHandler(this.miChangeRecording);
			//
			// miRecChangeTuner
			//
			this.miRecChangeTuner.Index = 2;
			this.miRecChangeTuner.Text = "Change to: Any tuner";
			this.miRecChangeTuner.Visible = false;
			this.miRecChangeTuner.Click += new System.EventHandler(this.miChangeRecording);
			//
			// miRecFirstRun
			//
			this.miRecFirstRun.Index = 3;
			this.miRecFirstRun.Text = "Change to: &First Run";
			this.miRecFirstRun.Click += new System.EventHandler(this.miChangeRecording);
			//
			// miRecOnce
			//
			this.miRecOnce.Index = 4;
			this.miRecOnce.Text = "Change to: &Once";
			this.miRecOnce.Click += new System.EventHandler(this.miChangeRecording);
			//
			// miChangePriority
			//
			this.miChangePriority.Index = 5;
			this.miChangePriority.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							  this.miChPrioTop,
																							  this.miChPrioMiddle,
																							  this.miChPrioBottom});
			this.miChangePriority.Text = "Change priority";
			//
			// miChPrioTop
			//
			this.miChPrioTop.Index = 0;
			this.miChPrioTop.Text = "Top";
			this.miChPrioTop.Click += new System.EventHandler(this.miChangeRecPriority);
			//
			// miChPrioMiddle
			//
			this.miChPrioMiddle.Index = 1;
			this.miChPrioMiddle.Text = "Middle";
			this.miChPrioMiddle.Click += new System.EventHandler(this.miChangeRecPriority);
			//
			// miChPrioBottom
			//
			this.miChPrioBottom.Index = 2;
			this.miChPrioBottom.Text = "Bottom";
			this.miChPrioBottom.Click += new System.EventHandler(this.miChangeRecPriority);
			//
			// miRecEpisodeSearch
			//
			this.miRecEpisodeSearch.Index = 6;
			this.miRecEpisodeSearch.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miRecAddThisSerie
			});
			this.miRecEpisodeSearch.Text = "&Episode search";
			//
			// miRecAddThisSerie
			//
			this.miRecAddThisSerie.Index = 0;
			this.miRecAddThisSerie.Text = "add this series";
			this.miRecAddThisSerie.Click += new System.EventHandler(this.miAddThisSerieSearch);
			//
			// miMassRecord
			//
			this.miMassRecord.Index = 7;
			this.miMassRecord.Text = "&Mass record";
			this.miMassRecord.Click += new System.EventHandler(this.miMassRecord_Click);
			//
			// miRecRemove
			//
			this.miRecRemove.Index = 8;
			this.miRecRemove.Text = "&Remove this job";
			this.miRecRemove.Click += new System.EventHandler(this.miRemoveJob);
			//
			// miRecDoNothing
			//
			this.miRecDoNothing.Index = 9;
			this.miRecDoNothing.Text = "Do &nothing";
			this.miRecDoNothing.Click += new System.EventHandler(this.doNothing);
			//
			// cmAlternatives
			//
			this.cmAlternatives.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miAltAdd,
				this.miAltReplace,
				this.miAltDoNothing
			});
			//
			// miAltAdd
			//
			this.miAltAdd.Index = 0;
			this.miAltAdd.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miAltAddAlways,
				this.miAltAddFirstRun,
				this.miAltAddOnce
			});
			this.miAltAdd.Text = "A&dd";
			//
			// miAltAddAlways
			//
			this.miAltAddAlways.Index = 0;
			this.miAltAddAlways.Text = "&Always";
			this.miAltAddAlways.Click += new System.EventHandler(this.miAddRecording);
			//
			// miAltAddFirstRun
			//
			this.miAltAddFirstRun.Index = 1;
			this.miAltAddFirstRun.Text = "&First Run";
			this.miAltAddFirstRun.Click += new System.EventHandler(this.miAddRecording);
			//
			// miAltAddOnce
			//
			this.miAltAddOnce.Index = 2;
			this.miAltAddOnce.Text = "&Once";
			this.miAltAddOnce.Click += new System.EventHandler(this.miAddRecording);
			//
			// miAltReplace
			//
			this.miAltReplace.Index = 1;
			this.miAltReplace.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miAltRepAlways,
				this.miAltRepFirstRun,
				this.miAltRepOnce
			});
			this.miAltReplace.Text = "&Replace";
			//
			// miAltRepAlways
			//
			this.miAltRepAlways.Index = 0;
			this.miAltRepAlways.Text = "&Always";
			this.miAltRepAlways.Click += new System.EventHandler(this.miRepRecording);
			//
			// miAltRepFirstRun
			//
			this.miAltRepFirstRun.Index = 1;
			this.miAltRepFirstRun.Text = "&First run";
			this.miAltRepFirstRun.Click += new System.EventHandler(this.miRepRecording);
			//
			// miAltRepOnce
			//
			this.miAltRepOnce.Index = 2;
			this.miAltRepOnce.Text = "&Once";
			this.miAltRepOnce.Click += new System.EventHandler(this.miRepRecording);
			//
			// miAltDoNothing
			//
			this.miAltDoNothing.Index = 2;
			this.miAltDoNothing.Text = "Do &nothing";
			this.miAltDoNothing.Click += new System.EventHandler(this.doNothing);
			//
			// myTimer
			//
			this.myTimer.Interval = 6000000;
			this.myTimer.SynchronizingObject = this;
			this.myTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.DisplayTimeEvent);
			//
			// m_menu
			//
			this.m_menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miHide,
				this.miShow,
				this.miExit
			});
			//
			// miHide
			//
			this.miHide.Index = 0;
			this.miHide.Text = "&Hide";
			this.miHide.Click += new System.EventHandler(this.Click_Hide);
			//
			// miShow
			//
			this.miShow.Index = 1;
			this.miShow.Text = "&Show";
			this.miShow.Click += new System.EventHandler(this.myNotifyIcon_DoubleClick);
			//
			// miExit
			//
			this.miExit.Index = 2;
			this.miExit.Text = "&Exit";
			this.miExit.Click += new System.EventHandler(this.Click_Exit);
			//
			// cmSearch
			//
			this.cmSearch.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miSearchAddToRecent,
				this.miSearchCopyInfo,
				this.miSearchDelete,
				this.miSearchEpisode,
				this.miSearchExclude,
				this.miSearchRecord,
				this.miSearchDoNothing
			});
			//
			// miSearchAddToRecent
			//
			this.miSearchAddToRecent.Index = 0;
			this.miSearchAddToRecent.Text = "Add to Recent recordings";
			this.miSearchAddToRecent.Click += new System.EventHandler(this.miAddToRecent2);
			//
			// miSearchCopyInfo
			//
			this.miSearchCopyInfo.Index = 1;
			this.miSearchCopyInfo.Text = "Copy informations";
			this.miSearchCopyInfo.Click += new System.EventHandler(this.miCopyInfo);
			//
			// miSearchDelete
			//
			this.miSearchDelete.Index = 2;
			this.miSearchDelete.Text = "&Delete this search";
			this.miSearchDelete.Click += new System.EventHandler(this.miSearchRemove);
			//
			// miSearchEpisode
			//
			this.miSearchEpisode.Index = 3;
			this.miSearchEpisode.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miSearchAddEpisode,
				this.miSearchAddSerie
			});
			this.miSearchEpisode.Text = "Episode &search";
			//
			// miSearchAddEpisode
			//
			this.miSearchAddEpisode.Index = 0;
			this.miSearchAddEpisode.Text = "Add this &episode";
			this.miSearchAddEpisode.Click += new System.EventHandler(this.miAddThisEpisodeSearch2);
			//
			// miSearchAddSerie
			//
			this.miSearchAddSerie.Index = 1;
			this.miSearchAddSerie.Text = "Add this &series";
			this.miSearchAddSerie.Click += new System.EventHandler(this.miAddThisSerieSearch2);
			//
			// miSearchExclude
			//
			this.miSearchExclude.Index = 4;
			this.miSearchExclude.Text = "&Exclude this result";
			this.miSearchExclude.Click += new System.EventHandler(this.miSearchExcludeResult);
			//
			// miSearchRecord
			//
			this.miSearchRecord.Index = 5;
			this.miSearchRecord.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miSearchRecAlways,
				this.miSearchRecFirstRun,
				this.miSearchRecOnce
			});
			this.miSearchRecord.Text = "&Record";
			//
			// miSearchRecAlways
			//
			this.miSearchRecAlways.Index = 0;
			this.miSearchRecAlways.Text = "Always";
			this.miSearchRecAlways.Click += new System.EventHandler(this.miAddRecording2);
			//
			// miSearchRecFirstRun
			//
			this.miSearchRecFirstRun.Index = 1;
			this.miSearchRecFirstRun.Text = "First run";
			this.miSearchRecFirstRun.Click += new System.EventHandler(this.miAddRecording2);
			//
			// miSearchRecOnce
			//
			this.miSearchRecOnce.Index = 2;
			this.miSearchRecOnce.Text = "Once";
			this.miSearchRecOnce.Click += new System.EventHandler(this.miAddRecording2);
			//
			// miSearchDoNothing
			//
			this.miSearchDoNothing.Index = 6;
			this.miSearchDoNothing.Text = "Do &nothing";
			this.miSearchDoNothing.Click += new System.EventHandler(this.doNothing);
			//
			// cmChannel
			//
			this.cmChannel.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miChannelAddToRecent,
				this.miChannelCopyInfo,
				this.miChannelSearch,
				this.miChannelExclude,
				this.miChannelRecording,
				this.miChannelSelection,
				this.miChannelDoNothing
			});
			//
			// miChannelAddToRecent
			//
			this.miChannelAddToRecent.Index = 0;
			this.miChannelAddToRecent.Text = "Add to Recent recordings";
			this.miChannelAddToRecent.Click += new System.EventHandler(this.miAddToRecent);
			//
			// miChannelCopyInfo
			//
			this.miChannelCopyInfo.Index = 1;
			this.miChannelCopyInfo.Text = "Copy informations";
			this.miChannelCopyInfo.Click += new System.EventHandler(this.miCopyInfo);
			//
			// miChannelSearch
			//
			this.miChannelSearch.Index = 2;
			this.miChannelSearch.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miChannelEpisode,
				this.miChannelSerie
			});
			this.miChannelSearch.Text = "Episode search";
			//
			// miChannelEpisode
			//
			this.miChannelEpisode.Index = 0;
			this.miChannelEpisode.Text = "add episode(s)";
			this.miChannelEpisode.Click += new System.EventHandler(this.miAddThisEpisodeSearch);
			//
			// miChannelSerie
			//
			this.miChannelSerie.Index = 1;
			this.miChannelSerie.Text = "add series";
			this.miChannelSerie.Click += new System.EventHandler(this.miAddThisSerieSearch);
			//
			// miChannelExclude
			//
			this.miChannelExclude.Index = 3;
			this.miChannelExclude.Text = "Exclude result(s)";
			this.miChannelExclude.Click += new System.EventHandler(this.miChannelExcludeResultML);
			//
			// miChannelRecording
			//
			this.miChannelRecording.Index = 4;
			this.miChannelRecording.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miChannelAlways,
				this.miChannelFirstRun,
				this.miChannelOnce
			});
			this.miChannelRecording.Text = "Record";
			//
			// miChannelAlways
			//
			this.miChannelAlways.Index = 0;
			this.miChannelAlways.Text = "Always";
			this.miChannelAlways.Click += new System.EventHandler(this.miAddRecording);
			//
			// miChannelFirstRun
			//
			this.miChannelFirstRun.Index = 1;
			this.miChannelFirstRun.Text = "First run";
			this.miChannelFirstRun.Click += new System.EventHandler(this.miAddRecording);
			//
			// miChannelOnce
			//
			this.miChannelOnce.Index = 2;
			this.miChannelOnce.Text = "Once";
			this.miChannelOnce.Click += new System.EventHandler(this.miAddRecording);
			//
			// miChannelSelection
			//
			this.miChannelSelection.Index = 5;
			this.miChannelSelection.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miChannelDeselect,
				this.miChannelReverse,
				this.miChannelSelect
			});
			this.miChannelSelection.Text = "Selection";
			//
			// miChannelDeselect
			//
			this.miChannelDeselect.Index = 0;
			this.miChannelDeselect.Text = "Deselect all";
			this.miChannelDeselect.Click += new System.EventHandler(this.miDeselectAll);
			//
			// miChannelReverse
			//
			this.miChannelReverse.Index = 1;
			this.miChannelReverse.Text = "Reverse selection";
			this.miChannelReverse.Click += new System.EventHandler(this.miReverseSelection);
			//
			// miChannelSelect
			//
			this.miChannelSelect.Index = 2;
			this.miChannelSelect.Text = "Select all";
			this.miChannelSelect.Click += new System.EventHandler(this.miSelectAll);
			//
			// miChannelDoNothing
			//
			this.miChannelDoNothing.Index = 6;
			this.miChannelDoNothing.Text = "Do nothing";
			//
			// cmChannelExp
			//
			this.cmChannelExp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miDelChannel
			});
			//
			// miDelChannel
			//
			this.miDelChannel.Index = 0;
			this.miDelChannel.Text = "Delete";
			this.miDelChannel.Click += new System.EventHandler(this.miDelChannel_Click);
			//
			// guideTimer
			//
			this.guideTimer.Interval = 5000;
			this.guideTimer.SynchronizingObject = this;
			this.guideTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.guideUpdateEvent);
			//
			// launchDelayed
			//
			this.launchDelayed.AutoReset = false;
			this.launchDelayed.Interval = 5000;
			this.launchDelayed.SynchronizingObject = this;
			this.launchDelayed.Elapsed += new System.Timers.ElapsedEventHandler(this.launchDelayEvent);
			//
			// keepAliveTimer
			//
			this.keepAliveTimer.Interval = 720000;
			this.keepAliveTimer.SynchronizingObject = this;
			this.keepAliveTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.keepAliveEvent);
			//
			// cmEpiRem
			//
			this.cmEpiRem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miEpiAddInfo,
				this.miEpiAddToRecent,
				this.miEpiCopyInfo,
				this.miEpiRemSearch,
				this.miEpiRemove,
				this.miEpiRemSelection,
				this.miEpiReset,
				this.miEpiStatus,
				this.miEpiRemNothing
			});
			//
			// miEpiAddInfo
			//
			this.miEpiAddInfo.Index = 0;
			this.miEpiAddInfo.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miEpiMerge,
				this.miEpiOver
			});
			this.miEpiAddInfo.Text = "Add informations";
			//
			// miEpiMerge
			//
			this.miEpiMerge.Index = 0;
			this.miEpiMerge.Text = "Merge";
			this.miEpiMerge.Click += new System.EventHandler(this.miMerge);
			//
			// miEpiOver
			//
			this.miEpiOver.Index = 1;
			this.miEpiOver.Text = "Overwrite";
			this.miEpiOver.Click += new System.EventHandler(this.miMerge);
			//
			// miEpiAddToRecent
			//
			this.miEpiAddToRecent.Index = 1;
			this.miEpiAddToRecent.Text = "Add to Recent recordings";
			this.miEpiAddToRecent.Click += new System.EventHandler(this.miAddToRecent);
			//
			// miEpiCopyInfo
			//
			this.miEpiCopyInfo.Index = 2;
			this.miEpiCopyInfo.Text = "Copy informations";
			this.miEpiCopyInfo.Click += new System.EventHandler(this.miCopyInfo);
			//
			// miEpiRemSearch
			//
			this.miEpiRemSearch.Index = 3;
			this.miEpiRemSearch.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miEpiRemEpiSearch,
				this.miEpiRemSerieSearch
			});
			this.miEpiRemSearch.Text = "&Episode search";
			//
			// miEpiRemEpiSearch
			//
			this.miEpiRemEpiSearch.Index = 0;
			this.miEpiRemEpiSearch.Text = "add this episode";
			this.miEpiRemEpiSearch.Click += new System.EventHandler(this.miAddThisEpisodeSearch);
			//
			// miEpiRemSerieSearch
			//
			this.miEpiRemSerieSearch.Index = 1;
			this.miEpiRemSerieSearch.Text = "add this series";
			this.miEpiRemSerieSearch.Click += new System.EventHandler(this.miAddThisSerieSearch);
			//
			// miEpiRemove
			//
			this.miEpiRemove.Index = 4;
			this.miEpiRemove.Text = "&Remove it";
			this.miEpiRemove.Click += new System.EventHandler(this.miRemoveJob);
			//
			// miEpiRemSelection
			//
			this.miEpiRemSelection.Index = 5;
			this.miEpiRemSelection.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.miEpiRemDeselect,
				this.miEpiRemReverse,
				this.miEpiRemSelect
			});
			this.miEpiRemSelection.Text = "Selection";
			//
			// miEpiRemDeselect
			//
			this.miEpiRemDeselect.Index = 0;
			this.miEpiRemDeselect.Text = "Deselect all";
			this.miEpiRemDeselect.Click += new System.EventHandler(this.miDeselectAll);
			//
			// miEpiRemReverse
			//
			this.miEpiRemReverse.Index = 1;
			this.miEpiRemReverse.Text = "Reverse selection";
			this.miEpiRemReverse.Click += new System.EventHandler(this.miReverseSelection);
			//
			// miEpiRemSelect
			//
			this.miEpiRemSelect.Index = 2;
			this.miEpiRemSelect.Text = "Select all";
			this.miEpiRemSelect.Click += new System.EventHandler(this.miSelectAll);
			//
			// miEpiReset
			//
			this.miEpiReset.Index = 6;
			this.miEpiReset.Text = "Reset to 1st airing";
			this.miEpiReset.Visible = false;
			this.miEpiReset.Click += new System.EventHandler(this.miResetToFirstAiring);
			//
			// miEpiStatus
			//
			this.miEpiStatus.Index = 7;
			this.miEpiStatus.Text = "Toggle watched status";
			this.miEpiStatus.Visible = false;
			this.miEpiStatus.Click += new System.EventHandler(this.miToggleWatched);
			//
			// miEpiRemNothing
			//
			this.miEpiRemNothing.Index = 8;
			this.miEpiRemNothing.Text = "Do &nothing";
			this.miEpiRemNothing.Click += new System.EventHandler(this.doNothing);

			//
			// signalTimer
			//
			this.signalTimer.AutoReset = false;
			this.signalTimer.Interval = 5000;
			this.signalTimer.SynchronizingObject = this;
			this.signalTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.SignalEvent);

			//
			// launchNego
			//
			this.launchNego.AutoReset = false;
			this.launchNego.SynchronizingObject = this;
			this.launchNego.Elapsed += new System.Timers.ElapsedEventHandler(this.launchNego_Elapsed);

			//
			// cbAutoSearchNetFlix
			//
			this.cbAutoSearchNetFlix.Checked = global::BTV_Negociator.Properties.Settings.Default.AutoSearchNetFlix;
			this.cbAutoSearchNetFlix.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "AutoSearchNetFlix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAutoSearchNetFlix.Location = new System.Drawing.Point(40, 288);
			this.cbAutoSearchNetFlix.Name = "cbAutoSearchNetFlix";
			this.cbAutoSearchNetFlix.Size = new System.Drawing.Size(280, 24);
			this.cbAutoSearchNetFlix.TabIndex = 86;
			this.cbAutoSearchNetFlix.Text = "Auto search NetFlix";
			//
			// cbAutoLaunch
			//
			this.cbAutoLaunch.Checked = global::BTV_Negociator.Properties.Settings.Default.AutoLaunch;
			this.cbAutoLaunch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "AutoLaunch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAutoLaunch.Location = new System.Drawing.Point(40, 240);
			this.cbAutoLaunch.Name = "cbAutoLaunch";
			this.cbAutoLaunch.Size = new System.Drawing.Size(280, 24);
			this.cbAutoLaunch.TabIndex = 85;
			this.cbAutoLaunch.Text = "Auto launch";
			this.cbAutoLaunch.CheckedChanged += new System.EventHandler(this.cbAutoLaunch_CheckedChanged);
			//
			// cbLaunchMin
			//
			this.cbLaunchMin.Checked = global::BTV_Negociator.Properties.Settings.Default.LaunchMinimized;
			this.cbLaunchMin.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "LaunchMinimized", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbLaunchMin.Location = new System.Drawing.Point(320, 264);
			this.cbLaunchMin.Name = "cbLaunchMin";
			this.cbLaunchMin.Size = new System.Drawing.Size(280, 24);
			this.cbLaunchMin.TabIndex = 84;
			this.cbLaunchMin.Text = "Launch minimized";
			this.cbLaunchMin.CheckedChanged += new System.EventHandler(this.cbPara_CheckedChanged);
			//
			// tbLaunchDelay
			//
			this.tbLaunchDelay.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BTV_Negociator.Properties.Settings.Default, "LaunchDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tbLaunchDelay.Enabled = false;
			this.tbLaunchDelay.Location = new System.Drawing.Point(176, 208);
			this.tbLaunchDelay.Name = "tbLaunchDelay";
			this.tbLaunchDelay.Size = new System.Drawing.Size(80, 20);
			this.tbLaunchDelay.TabIndex = 82;
			this.tbLaunchDelay.Text = global::BTV_Negociator.Properties.Settings.Default.LaunchDelay;
			//
			// tbMaxSearch
			//
			this.tbMaxSearch.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BTV_Negociator.Properties.Settings.Default, "MaxSearch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tbMaxSearch.Location = new System.Drawing.Point(176, 176);
			this.tbMaxSearch.Name = "tbMaxSearch";
			this.tbMaxSearch.Size = new System.Drawing.Size(80, 20);
			this.tbMaxSearch.TabIndex = 78;
			this.tbMaxSearch.Text = global::BTV_Negociator.Properties.Settings.Default.MaxSearch;
			//
			// confRefresh
			//
			this.confRefresh.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BTV_Negociator.Properties.Settings.Default, "Refresh", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.confRefresh.Location = new System.Drawing.Point(176, 144);
			this.confRefresh.Name = "confRefresh";
			this.confRefresh.Size = new System.Drawing.Size(80, 20);
			this.confRefresh.TabIndex = 74;
			this.confRefresh.Text = global::BTV_Negociator.Properties.Settings.Default.Refresh;
			this.confRefresh.EnabledChanged += new System.EventHandler(this.AutoRefresh_EnabledChanged);

			//
			// tbBlockBusterID
			//
			this.tbBlockBusterID.DataBindings.Add(new Binding("Location", this.lblAlternatives, "Location"));
			this.tbBlockBusterID.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BTV_Negociator.Properties.Settings.Default, "BlockBusterID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tbBlockBusterID.Location = new System.Drawing.Point(8, 216);
			this.tbBlockBusterID.Name = "tbBlockBusterID";
			this.tbBlockBusterID.Size = new System.Drawing.Size(256, 20);
			this.tbBlockBusterID.TabIndex = 114;
			this.tbBlockBusterID.Text = global::BTV_Negociator.Properties.Settings.Default.BlockBusterID;
			this.tbBlockBusterID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbBlockBusterID.Visible = false;
			//
			// rbFavorite
			//
			this.rbFavorite.Checked = global::BTV_Negociator.Properties.Settings.Default.FavoriteChannels;
			this.rbFavorite.DataBindings.Add(new Binding("Font", tabConfiguration, "Font"));
			this.rbFavorite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "FavoriteChannels", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.rbFavorite.Location = new System.Drawing.Point(16, 48);
			this.rbFavorite.Name = "rbFavorite";
			this.rbFavorite.Size = new System.Drawing.Size(208, 24);
			this.rbFavorite.TabIndex = 10;
			this.rbFavorite.Text = "Favorite channels";
			this.rbFavorite.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);

			//
			// cbReboot
			//
			this.cbReboot.Checked = global::BTV_Negociator.Properties.Settings.Default.RebootAfterUpdate;
			this.cbReboot.DataBindings.Add(new Binding("Font", cbAddPriority, "Font"));
			this.cbReboot.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "RebootAfterUpdate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbReboot.Location = new System.Drawing.Point(24, 192);
			this.cbReboot.Name = "cbReboot";
			this.cbReboot.Size = new System.Drawing.Size(288, 24);
			this.cbReboot.TabIndex = 96;
			this.cbReboot.Text = "Reboot after update";
			this.cbReboot.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
			//
			// cboxDailyUpdate
			//
			this.cboxDailyUpdate.Checked = global::BTV_Negociator.Properties.Settings.Default.DailyUpdate;
			this.cboxDailyUpdate.DataBindings.Add(new System.Windows.Forms.Binding("Font", cbAddPriority, "Font"));
			this.cboxDailyUpdate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "DailyUpdate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboxDailyUpdate.Location = new System.Drawing.Point(24, 216);
			this.cboxDailyUpdate.Name = "cboxDailyUpdate";
			this.cboxDailyUpdate.Size = new System.Drawing.Size(288, 24);
			this.cboxDailyUpdate.TabIndex = 94;
			this.cboxDailyUpdate.Text = "Daily Guide update";
			this.cboxDailyUpdate.Visible = false;
			this.cboxDailyUpdate.CheckedChanged += new System.EventHandler(this.cbAutoGuide_CheckedChanged);
			//
			// cbPartialGuide
			//
			this.cbPartialGuide.Checked = global::BTV_Negociator.Properties.Settings.Default.PartialGuide;
			this.cbPartialGuide.DataBindings.Add(new Binding("Font", cbAddPriority, "Font"));
			this.cbPartialGuide.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "PartialGuide", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbPartialGuide.Location = new System.Drawing.Point(24, 168);
			this.cbPartialGuide.Name = "cbPartialGuide";
			this.cbPartialGuide.Size = new System.Drawing.Size(288, 24);
			this.cbPartialGuide.TabIndex = 91;
			this.cbPartialGuide.Text = "Enable incremental Guide update";
			this.cbPartialGuide.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);

			//
			// cbAutoGuide
			//
			this.cbAutoGuide.Checked = global::BTV_Negociator.Properties.Settings.Default.AutoGuideUpdate;
			this.cbAutoGuide.DataBindings.Add(new System.Windows.Forms.Binding("Font", cbAddPriority, "Font"));
			this.cbAutoGuide.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "AutoGuideUpdate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAutoGuide.Location = new System.Drawing.Point(24, 144);
			this.cbAutoGuide.Name = "cbAutoGuide";
			this.cbAutoGuide.Size = new System.Drawing.Size(288, 24);
			this.cbAutoGuide.TabIndex = 82;
			this.cbAutoGuide.Text = "Auto Guide update";
			this.cbAutoGuide.CheckedChanged += new System.EventHandler(this.cbAutoGuide_CheckedChanged);

			//
			// cbAutoRecAnyChannel
			//
			this.cbAutoRecAnyChannel.Checked = global::BTV_Negociator.Properties.Settings.Default.AutoRecordAnyChannel;
			this.cbAutoRecAnyChannel.DataBindings.Add(new System.Windows.Forms.Binding("Font", cbAddPriority, "Font"));
			this.cbAutoRecAnyChannel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "AutoRecordAnyChannel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAutoRecAnyChannel.Location = new System.Drawing.Point(32, 328);
			this.cbAutoRecAnyChannel.Name = "cbAutoRecAnyChannel";
			this.cbAutoRecAnyChannel.Size = new System.Drawing.Size(424, 24);
			this.cbAutoRecAnyChannel.TabIndex = 92;
			this.cbAutoRecAnyChannel.Text = "Record on any channel";
			this.cbAutoRecAnyChannel.Visible = false;
			//
			// cbAutoRecSearch
			//
			this.cbAutoRecSearch.Checked = global::BTV_Negociator.Properties.Settings.Default.AutoRecordResults;
			this.cbAutoRecSearch.DataBindings.Add(new System.Windows.Forms.Binding("Font", cbAddPriority, "Font"));
			this.cbAutoRecSearch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BTV_Negociator.Properties.Settings.Default, "AutoRecordResults", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAutoRecSearch.Location = new System.Drawing.Point(32, 40);
			this.cbAutoRecSearch.Name = "cbAutoRecSearch";
			this.cbAutoRecSearch.Size = new System.Drawing.Size(424, 24);
			this.cbAutoRecSearch.TabIndex = 78;
			this.cbAutoRecSearch.Text = "Auto record Search results";
			this.cbAutoRecSearch.CheckedChanged += new System.EventHandler(this.cbAutoRecSearch_CheckedChanged);

			//
			// Negociator
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(664, 390);
			this.Controls.Add(this.tabControlMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Negociator";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BTV Negociator";
			this.Resize += new System.EventHandler(this.Negociator_Resize);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.Negociator_Layout);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Externinator_Closing);
			this.LocationChanged += new System.EventHandler(this.Negociator_Location);
			this.Load += new System.EventHandler(this.Negociator_Load);

			this.tabControlMain.ResumeLayout(false);
			this.tabSearch.ResumeLayout(false);
			this.tabControlSearch.ResumeLayout(false);
			this.tabAbout.ResumeLayout(false);
			this.tabConfiguration.ResumeLayout(false);
			this.tabControlConfig.ResumeLayout(false);
			this.tabParameters.ResumeLayout(false);
			this.tabParameters.PerformLayout();
			this.tabAppearance.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUpDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownFont)).EndInit();
			this.tabFilters.ResumeLayout(false);
			this.tabLog.ResumeLayout(false);
			this.tabAdvanced.ResumeLayout(false);
			this.tabAdvanced.PerformLayout();
            this.gbAdvRating.ResumeLayout(false);
			this.gbGenre.ResumeLayout(false);
			this.gbAdvMovies.ResumeLayout(false);
			this.gbAdvanced.ResumeLayout(false);
			this.tabTitle.ResumeLayout(false);
			this.tabTitle.PerformLayout();
			this.tabKeyword.ResumeLayout(false);
			this.tabKeyword.PerformLayout();
			this.tabEpisode.ResumeLayout(false);
			this.tabEpisode.PerformLayout();
			this.tabChannelSearch.ResumeLayout(false);
			this.tabChannelSearch.PerformLayout();
            this.gbChannelRating.ResumeLayout(false);
			this.gbChannelMovies.ResumeLayout(false);
			this.gbChannelGenre.ResumeLayout(false);
			this.tabJobs.ResumeLayout(false);
			this.tabControlJobs.ResumeLayout(false);
			this.tabUpcoming.ResumeLayout(false);
			this.tabForced.ResumeLayout(false);
			this.tabRecordings.ResumeLayout(false);
			this.tabRecent.ResumeLayout(false);
			this.tabRejected.ResumeLayout(false);
			this.tabControlRejected.ResumeLayout(false);
			this.tabConflict.ResumeLayout(false);
			this.tabAll.ResumeLayout(false);
			this.tabBlocked.ResumeLayout(false);
			this.tabDuplicates.ResumeLayout(false);
			this.tabBrowser.ResumeLayout(false);
			this.tabControlBrowser.ResumeLayout(false);
			this.tabChannel.ResumeLayout(false);
			this.gbMovies.ResumeLayout(false);
			this.tabLibrary.ResumeLayout(false);
			this.tabBlockBuster.ResumeLayout(false);
			this.tabBlockBuster.PerformLayout();
			this.tabNetFlix.ResumeLayout(false);
			this.tabNetFlix.PerformLayout();
			this.tabSignal.ResumeLayout(false);
			this.tabSignal.PerformLayout();
			this.tabExpert.ResumeLayout(false);
			this.tabControlExpert.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.tabGeneral.PerformLayout();
			this.tabAutoConf.ResumeLayout(false);
			this.gbPriority.ResumeLayout(false);
			this.tabAutoGuide.ResumeLayout(false);
			this.tabAutoSearch.ResumeLayout(false);
			this.gbAdvSearch.ResumeLayout(false);
			this.gbSearchByKeyword.ResumeLayout(false);
			this.gbSearchByTitle.ResumeLayout(false);
			this.gbSearchByChannel.ResumeLayout(false);

			((System.ComponentModel.ISupportInitialize)(this.myTimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.guideTimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.launchDelayed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keepAliveTimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.signalTimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.launchNego)).EndInit();

			this.ResumeLayout(false);

		} // END OF InitializeComponentPart5
	}
}
