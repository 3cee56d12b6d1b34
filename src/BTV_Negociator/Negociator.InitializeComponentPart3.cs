/*
 * Lays out the channel search, recording jobs, problem recordings and browser tabs, and wires
 * their event handlers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Windows.Forms;
using BeyondTVLibrary;

namespace BTV_Negociator
{
	/// <summary>
	/// Summary description for Negociator.
	/// </summary>
	public partial class Negociator :  System.Windows.Forms.Form
	{
		#region VS generated stuff here
		/// <summary>
		/// Many controls bind Font, colours, Location or Size to another control, so changing that
		/// control changes them too.
		/// </summary>
		private void InitializeComponentPart3()
		{
			// 
			// lbEpisode
			// 
			this.lbEpisode.Name = "lbEpisode";
			this.lbEpisode.ScrollAlwaysVisible = true;
			this.lbEpisode.Size = new System.Drawing.Size(629, 104);
			this.lbEpisode.TabIndex = 10;
			this.lbEpisode.TabStop = false;
			this.lbEpisode.UseTabStops = false;
			// 
			// tabChannelSearch
			// 
			this.tabChannelSearch.BackColor = System.Drawing.Color.SkyBlue;
			this.tabChannelSearch.Controls.Add(this.gbChannelRating);
			this.tabChannelSearch.Controls.Add(this.tbChannelTitle);
			this.tabChannelSearch.Controls.Add(this.lblChannelDays);
			this.tabChannelSearch.Controls.Add(this.cboxChannelDays);
			this.tabChannelSearch.Controls.Add(this.cboxChannels);
			this.tabChannelSearch.Controls.Add(this.cbChannelEpisode1);
			this.tabChannelSearch.Controls.Add(this.cbChannelFirstRun);
			this.tabChannelSearch.Controls.Add(this.cbChannelYear);
			this.tabChannelSearch.Controls.Add(this.cboxChannelYears);
			this.tabChannelSearch.Controls.Add(this.btnAddChannelSearch);
			this.tabChannelSearch.Controls.Add(this.gbChannelMovies);
			this.tabChannelSearch.Controls.Add(this.gbChannelGenre);
			this.tabChannelSearch.Controls.Add(this.lbChannelSearch);
			this.tabChannelSearch.Controls.Add(this.tvChannel);
			this.tabChannelSearch.Location = new System.Drawing.Point(23, 4);
			this.tabChannelSearch.Name = "tabChannelSearch";
			this.tabChannelSearch.Size = new System.Drawing.Size(629, 356);
			this.tabChannelSearch.TabIndex = 5;
			this.tabChannelSearch.Text = "Channel";
			// 
			// gbChannelRating
			// 
			this.gbChannelRating.Controls.Add(this.rbChannelRatingNone);
			this.gbChannelRating.Controls.Add(this.rbChannelRatingGreater);
			this.gbChannelRating.Controls.Add(this.rbChannelRatingEqual);
			this.gbChannelRating.Controls.Add(this.rbChannelRatingLess);
			this.gbChannelRating.Controls.Add(this.cboxChannelRatings);
			this.gbChannelRating.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.gbChannelRating.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.gbChannelRating.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.gbAdvRating, "Location", true));
			this.gbChannelRating.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbChannelRating.Location = new System.Drawing.Point(696, 144);
			this.gbChannelRating.Name = "gbChannelRating";
			this.gbChannelRating.Size = new System.Drawing.Size(112, 104);
			this.gbChannelRating.TabIndex = 115;
			this.gbChannelRating.TabStop = false;
			this.gbChannelRating.Text = "Rating";
			// 
			// rbChannelRatingNone
			// 
			this.rbChannelRatingNone.Checked = true;
			this.rbChannelRatingNone.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelRatingNone.Location = new System.Drawing.Point(8, 48);
			this.rbChannelRatingNone.Name = "rbChannelRatingNone";
			this.rbChannelRatingNone.Size = new System.Drawing.Size(96, 24);
			this.rbChannelRatingNone.TabIndex = 105;
			this.rbChannelRatingNone.TabStop = true;
			this.rbChannelRatingNone.Text = "None";
			this.rbChannelRatingNone.CheckedChanged += new System.EventHandler(this.rbChannelRating_CheckedChanged);
			// 
			// rbChannelRatingGreater
			// 
			this.rbChannelRatingGreater.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelRatingGreater.Location = new System.Drawing.Point(72, 24);
			this.rbChannelRatingGreater.Name = "rbChannelRatingGreater";
			this.rbChannelRatingGreater.Size = new System.Drawing.Size(32, 24);
			this.rbChannelRatingGreater.TabIndex = 13;
			this.rbChannelRatingGreater.Text = ">";
			this.rbChannelRatingGreater.CheckedChanged += new System.EventHandler(this.rbChannelRating_CheckedChanged);
			// 
			// rbChannelRatingEqual
			// 
			this.rbChannelRatingEqual.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelRatingEqual.Location = new System.Drawing.Point(40, 24);
			this.rbChannelRatingEqual.Name = "rbChannelRatingEqual";
			this.rbChannelRatingEqual.Size = new System.Drawing.Size(32, 24);
			this.rbChannelRatingEqual.TabIndex = 10;
			this.rbChannelRatingEqual.Text = "=";
			this.rbChannelRatingEqual.CheckedChanged += new System.EventHandler(this.rbChannelRating_CheckedChanged);
			// 
			// rbChannelRatingLess
			// 
			this.rbChannelRatingLess.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelRatingLess.Location = new System.Drawing.Point(8, 24);
			this.rbChannelRatingLess.Name = "rbChannelRatingLess";
			this.rbChannelRatingLess.Size = new System.Drawing.Size(32, 24);
			this.rbChannelRatingLess.TabIndex = 9;
			this.rbChannelRatingLess.Text = "<";
			this.rbChannelRatingLess.CheckedChanged += new System.EventHandler(this.rbChannelRating_CheckedChanged);
			// 
			// cboxChannelRatings
			// 
			this.cboxChannelRatings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxChannelRatings.ItemHeight = 16;
			this.cboxChannelRatings.Location = new System.Drawing.Point(8, 72);
			this.cboxChannelRatings.Name = "cboxChannelRatings";
			this.cboxChannelRatings.Size = new System.Drawing.Size(96, 24);
			this.cboxChannelRatings.TabIndex = 104;
			this.cboxChannelRatings.Visible = false;
			// 
			// tbChannelTitle
			// 
			this.tbChannelTitle.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.lblAlternatives, "Location", true));
			this.tbChannelTitle.Location = new System.Drawing.Point(8, 224);
			this.tbChannelTitle.Name = "tbChannelTitle";
			this.tbChannelTitle.Size = new System.Drawing.Size(224, 20);
			this.tbChannelTitle.TabIndex = 114;
			this.tbChannelTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblChannelDays
			// 
			this.lblChannelDays.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblChannelDays.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblChannelDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChannelDays.Location = new System.Drawing.Point(400, 144);
			this.lblChannelDays.Name = "lblChannelDays";
			this.lblChannelDays.Size = new System.Drawing.Size(136, 20);
			this.lblChannelDays.TabIndex = 113;
			this.lblChannelDays.Text = "Days to show";
			this.lblChannelDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cboxChannelDays
			// 
			this.cboxChannelDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxChannelDays.ItemHeight = 13;
			this.cboxChannelDays.Location = new System.Drawing.Point(440, 168);
			this.cboxChannelDays.Name = "cboxChannelDays";
			this.cboxChannelDays.Size = new System.Drawing.Size(48, 21);
			this.cboxChannelDays.TabIndex = 112;
			// 
			// cboxChannels
			// 
			this.cboxChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxChannels.ItemHeight = 13;
			this.cboxChannels.Location = new System.Drawing.Point(384, 224);
			this.cboxChannels.Name = "cboxChannels";
			this.cboxChannels.Size = new System.Drawing.Size(304, 21);
			this.cboxChannels.TabIndex = 111;
			// 
			// cbChannelEpisode1
			// 
			this.cbChannelEpisode1.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cbEpisode1, "Location", true));
			this.cbChannelEpisode1.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.cbChannelEpisode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbChannelEpisode1.Location = new System.Drawing.Point(568, 168);
			this.cbChannelEpisode1.Name = "cbChannelEpisode1";
			this.cbChannelEpisode1.Size = new System.Drawing.Size(120, 24);
			this.cbChannelEpisode1.TabIndex = 110;
			this.cbChannelEpisode1.Text = "1st episode";
			// 
			// cbChannelFirstRun
			// 
			this.cbChannelFirstRun.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cbFirstRun, "Location", true));
			this.cbChannelFirstRun.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.cbChannelFirstRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbChannelFirstRun.Location = new System.Drawing.Point(568, 144);
			this.cbChannelFirstRun.Name = "cbChannelFirstRun";
			this.cbChannelFirstRun.Size = new System.Drawing.Size(120, 24);
			this.cbChannelFirstRun.TabIndex = 109;
			this.cbChannelFirstRun.Text = "First run";
			// 
			// cbChannelYear
			// 
			this.cbChannelYear.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cbAdvYear, "Location", true));
			this.cbChannelYear.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.cbChannelYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbChannelYear.Location = new System.Drawing.Point(568, 192);
			this.cbChannelYear.Name = "cbChannelYear";
			this.cbChannelYear.Size = new System.Drawing.Size(72, 24);
			this.cbChannelYear.TabIndex = 108;
			this.cbChannelYear.Text = "Year";
			this.cbChannelYear.CheckedChanged += new System.EventHandler(this.cbChannelYear_CheckedChanged);
			// 
			// cboxChannelYears
			// 
			this.cboxChannelYears.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cbAdvYears, "Location", true));
			this.cboxChannelYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxChannelYears.ItemHeight = 13;
			this.cboxChannelYears.Location = new System.Drawing.Point(640, 200);
			this.cboxChannelYears.Name = "cboxChannelYears";
			this.cboxChannelYears.Size = new System.Drawing.Size(48, 21);
			this.cboxChannelYears.TabIndex = 107;
			this.cboxChannelYears.Visible = false;
			// 
			// btnAddChannelSearch
			// 
			this.btnAddChannelSearch.Location = new System.Drawing.Point(408, 192);
			this.btnAddChannelSearch.Name = "btnAddChannelSearch";
			this.btnAddChannelSearch.Size = new System.Drawing.Size(120, 24);
			this.btnAddChannelSearch.TabIndex = 106;
			this.btnAddChannelSearch.Text = "Add";
			this.btnAddChannelSearch.Click += new System.EventHandler(this.Click_AddSearch);
			// 
			// gbChannelMovies
			// 
			this.gbChannelMovies.Controls.Add(this.rbChannelMoviesNone);
			this.gbChannelMovies.Controls.Add(this.rbChannelShowMovies);
			this.gbChannelMovies.Controls.Add(this.rbChannelHideMovies);
			this.gbChannelMovies.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.gbAdvMovies, "Location", true));
			this.gbChannelMovies.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.gbChannelMovies.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.gbChannelMovies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbChannelMovies.Location = new System.Drawing.Point(240, 144);
			this.gbChannelMovies.Name = "gbChannelMovies";
			this.gbChannelMovies.Size = new System.Drawing.Size(136, 104);
			this.gbChannelMovies.TabIndex = 105;
			this.gbChannelMovies.TabStop = false;
			this.gbChannelMovies.Text = "Movie filter";
			// 
			// rbChannelMoviesNone
			// 
			this.rbChannelMoviesNone.Checked = true;
			this.rbChannelMoviesNone.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelMoviesNone.Location = new System.Drawing.Point(8, 72);
			this.rbChannelMoviesNone.Name = "rbChannelMoviesNone";
			this.rbChannelMoviesNone.Size = new System.Drawing.Size(120, 24);
			this.rbChannelMoviesNone.TabIndex = 13;
			this.rbChannelMoviesNone.TabStop = true;
			this.rbChannelMoviesNone.Text = "None";
			// 
			// rbChannelShowMovies
			// 
			this.rbChannelShowMovies.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelShowMovies.Location = new System.Drawing.Point(8, 48);
			this.rbChannelShowMovies.Name = "rbChannelShowMovies";
			this.rbChannelShowMovies.Size = new System.Drawing.Size(120, 24);
			this.rbChannelShowMovies.TabIndex = 10;
			this.rbChannelShowMovies.Text = "Show movies";
			// 
			// rbChannelHideMovies
			// 
			this.rbChannelHideMovies.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelHideMovies.Location = new System.Drawing.Point(8, 24);
			this.rbChannelHideMovies.Name = "rbChannelHideMovies";
			this.rbChannelHideMovies.Size = new System.Drawing.Size(120, 24);
			this.rbChannelHideMovies.TabIndex = 9;
			this.rbChannelHideMovies.Text = "Hide movies";
			// 
			// gbChannelGenre
			// 
			this.gbChannelGenre.Controls.Add(this.rbChannelGenreNone);
			this.gbChannelGenre.Controls.Add(this.rbChannelGenreOnly);
			this.gbChannelGenre.Controls.Add(this.rbChannelGenreExclude);
			this.gbChannelGenre.Controls.Add(this.cboxChannelGenre);
			this.gbChannelGenre.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.gbGenre, "Location", true));
			this.gbChannelGenre.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.gbChannelGenre.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.gbChannelGenre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbChannelGenre.Location = new System.Drawing.Point(8, 144);
			this.gbChannelGenre.Name = "gbChannelGenre";
			this.gbChannelGenre.Size = new System.Drawing.Size(224, 80);
			this.gbChannelGenre.TabIndex = 104;
			this.gbChannelGenre.TabStop = false;
			this.gbChannelGenre.Text = "Genre filter";
			// 
			// rbChannelGenreNone
			// 
			this.rbChannelGenreNone.Checked = true;
			this.rbChannelGenreNone.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelGenreNone.Location = new System.Drawing.Point(112, 24);
			this.rbChannelGenreNone.Name = "rbChannelGenreNone";
			this.rbChannelGenreNone.Size = new System.Drawing.Size(96, 24);
			this.rbChannelGenreNone.TabIndex = 13;
			this.rbChannelGenreNone.TabStop = true;
			this.rbChannelGenreNone.Text = "None";
			this.rbChannelGenreNone.CheckedChanged += new System.EventHandler(this.rbChannelGenre_CheckedChanged);
			// 
			// rbChannelGenreOnly
			// 
			this.rbChannelGenreOnly.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelGenreOnly.Location = new System.Drawing.Point(8, 48);
			this.rbChannelGenreOnly.Name = "rbChannelGenreOnly";
			this.rbChannelGenreOnly.Size = new System.Drawing.Size(72, 24);
			this.rbChannelGenreOnly.TabIndex = 10;
			this.rbChannelGenreOnly.Text = "Only";
			this.rbChannelGenreOnly.CheckedChanged += new System.EventHandler(this.rbChannelGenre_CheckedChanged);
			// 
			// rbChannelGenreExclude
			// 
			this.rbChannelGenreExclude.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.rbChannelGenreExclude.Location = new System.Drawing.Point(8, 24);
			this.rbChannelGenreExclude.Name = "rbChannelGenreExclude";
			this.rbChannelGenreExclude.Size = new System.Drawing.Size(88, 24);
			this.rbChannelGenreExclude.TabIndex = 9;
			this.rbChannelGenreExclude.Text = "Exclude";
			this.rbChannelGenreExclude.CheckedChanged += new System.EventHandler(this.rbChannelGenre_CheckedChanged);
			// 
			// cboxChannelGenre
			// 
			this.cboxChannelGenre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxChannelGenre.ItemHeight = 16;
			this.cboxChannelGenre.Location = new System.Drawing.Point(80, 48);
			this.cboxChannelGenre.Name = "cboxChannelGenre";
			this.cboxChannelGenre.Size = new System.Drawing.Size(136, 24);
			this.cboxChannelGenre.TabIndex = 104;
			this.cboxChannelGenre.Visible = false;
			// 
			// lbChannelSearch
			// 
			this.lbChannelSearch.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbChannelSearch.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbChannelSearch.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbChannelSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbChannelSearch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbChannelSearch.ItemHeight = 16;
			this.lbChannelSearch.Location = new System.Drawing.Point(0, 252);
			this.lbChannelSearch.Name = "lbChannelSearch";
			this.lbChannelSearch.ScrollAlwaysVisible = true;
			this.lbChannelSearch.Size = new System.Drawing.Size(629, 104);
			this.lbChannelSearch.TabIndex = 17;
			this.lbChannelSearch.TabStop = false;
			this.lbChannelSearch.UseTabStops = false;
			// 
			// tvChannel
			// 
			this.tvChannel.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.tvAdvanced, "Size", true));
			this.tvChannel.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tvTitle, "Font", true));
			this.tvChannel.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tvTitle, "BackColor", true));
			this.tvChannel.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tvTitle, "ForeColor", true));
			this.tvChannel.Dock = System.Windows.Forms.DockStyle.Top;
			this.tvChannel.FullRowSelect = true;
			this.tvChannel.Location = new System.Drawing.Point(0, 0);
			this.tvChannel.Name = "tvChannel";
			this.tvChannel.Size = new System.Drawing.Size(629, 136);
			this.tvChannel.TabIndex = 16;
			this.tvChannel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.AfterSelect);
			this.tvChannel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmSearch_MouseUp);
			// 
			// tabJobs
			// 
			this.tabJobs.Controls.Add(this.tabControlJobs);
			this.tabJobs.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabJobs.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabJobs.Location = new System.Drawing.Point(4, 22);
			this.tabJobs.Name = "tabJobs";
			this.tabJobs.Size = new System.Drawing.Size(656, 364);
			this.tabJobs.TabIndex = 11;
			this.tabJobs.Text = "Recording jobs";
			// 
			// tabControlJobs
			// 
			this.tabControlJobs.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.tabControlJobs.Controls.Add(this.tabUpcoming);
			this.tabControlJobs.Controls.Add(this.tabForced);
			this.tabControlJobs.Controls.Add(this.tabRecordings);
			this.tabControlJobs.Controls.Add(this.tabRecent);
			this.tabControlJobs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlJobs.Location = new System.Drawing.Point(0, 0);
			this.tabControlJobs.Multiline = true;
			this.tabControlJobs.Name = "tabControlJobs";
			this.tabControlJobs.SelectedIndex = 0;
			this.tabControlJobs.Size = new System.Drawing.Size(656, 364);
			this.tabControlJobs.TabIndex = 0;
			// 
			// tabUpcoming
			// 
			this.tabUpcoming.BackColor = System.Drawing.Color.SkyBlue;
			this.tabUpcoming.Controls.Add(this.lblTunerSelection);
			this.tabUpcoming.Controls.Add(this.cbTuners);
			this.tabUpcoming.Controls.Add(this.lbUpcoming);
			this.tabUpcoming.Controls.Add(this.UpcomingListView);
			this.tabUpcoming.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabUpcoming.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabUpcoming.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabUpcoming.Location = new System.Drawing.Point(23, 4);
			this.tabUpcoming.Name = "tabUpcoming";
			this.tabUpcoming.Size = new System.Drawing.Size(629, 356);
			this.tabUpcoming.TabIndex = 4;
			this.tabUpcoming.Text = "Upcoming";
			// 
			// lblTunerSelection
			// 
			this.lblTunerSelection.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblTunerSelection.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblTunerSelection.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.lblAlternatives, "Location", true));
			this.lblTunerSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTunerSelection.Location = new System.Drawing.Point(8, 224);
			this.lblTunerSelection.Name = "lblTunerSelection";
			this.lblTunerSelection.Size = new System.Drawing.Size(216, 20);
			this.lblTunerSelection.TabIndex = 92;
			this.lblTunerSelection.Text = "Tuner";
			this.lblTunerSelection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbTuners
			// 
			this.cbTuners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTuners.ItemHeight = 13;
			this.cbTuners.Location = new System.Drawing.Point(240, 224);
			this.cbTuners.Name = "cbTuners";
			this.cbTuners.Size = new System.Drawing.Size(256, 21);
			this.cbTuners.TabIndex = 91;
			this.cbTuners.SelectedIndexChanged += new System.EventHandler(this.cbTuner_SelectedIndexChanged);
			// 
			// lbUpcoming
			// 
			this.lbUpcoming.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbUpcoming.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbUpcoming.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbUpcoming.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbUpcoming.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbUpcoming.ItemHeight = 16;
			this.lbUpcoming.Location = new System.Drawing.Point(0, 252);
			this.lbUpcoming.Name = "lbUpcoming";
			this.lbUpcoming.ScrollAlwaysVisible = true;
			this.lbUpcoming.Size = new System.Drawing.Size(629, 104);
			this.lbUpcoming.TabIndex = 9;
			this.lbUpcoming.TabStop = false;
			this.lbUpcoming.UseTabStops = false;
			// 
			// UpcomingListView
			// 
			this.UpcomingListView.AllowColumnReorder = true;
			this.UpcomingListView.BackColor = System.Drawing.SystemColors.Window;
			this.UpcomingListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																												this.colUpDate,
																												this.colUpChannel,
																												this.colUpTV,
																												this.colUpEp,
																												this.colUpDuration,
																												this.colUpTuner});
			this.UpcomingListView.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.ConflictsListView, "Size", true));
			this.UpcomingListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.UpcomingListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.UpcomingListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.UpcomingListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.UpcomingListView.FullRowSelect = true;
			this.UpcomingListView.Location = new System.Drawing.Point(0, 0);
			this.UpcomingListView.Name = "UpcomingListView";
			this.UpcomingListView.Size = new System.Drawing.Size(629, 216);
			this.UpcomingListView.TabIndex = 7;
			this.UpcomingListView.UseCompatibleStateImageBehavior = false;
			this.UpcomingListView.View = System.Windows.Forms.View.Details;
			this.UpcomingListView.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			this.UpcomingListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmEpiRem_MouseUp);
			this.UpcomingListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Column_Click);
			// 
			// colUpDate
			// 
			this.colUpDate.Text = "Date and Time";
			this.colUpDate.Width = 150;
			// 
			// colUpChannel
			// 
			this.colUpChannel.Text = "Channel";
			this.colUpChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colUpChannel.Width = 100;
			// 
			// colUpTV
			// 
			this.colUpTV.Text = "TV Show or Movie";
			this.colUpTV.Width = 200;
			// 
			// colUpEp
			// 
			this.colUpEp.Text = "Episode";
			this.colUpEp.Width = 100;
			// 
			// colUpDuration
			// 
			this.colUpDuration.Text = "Duration";
			// 
			// colUpTuner
			// 
			this.colUpTuner.Text = "Tuner";
			this.colUpTuner.Width = 50;
			// 
			// tabForced
			// 
			this.tabForced.BackColor = System.Drawing.Color.SkyBlue;
			this.tabForced.Controls.Add(this.lbForced);
			this.tabForced.Controls.Add(this.ForcedListView);
			this.tabForced.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabForced.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabForced.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabForced.Location = new System.Drawing.Point(23, 4);
			this.tabForced.Name = "tabForced";
			this.tabForced.Size = new System.Drawing.Size(629, 356);
			this.tabForced.TabIndex = 3;
			this.tabForced.Text = "Forced";
			// 
			// lbForced
			// 
			this.lbForced.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbForced.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbForced.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbForced.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbForced.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbForced.ItemHeight = 16;
			this.lbForced.Location = new System.Drawing.Point(0, 252);
			this.lbForced.Name = "lbForced";
			this.lbForced.ScrollAlwaysVisible = true;
			this.lbForced.Size = new System.Drawing.Size(629, 104);
			this.lbForced.TabIndex = 10;
			this.lbForced.TabStop = false;
			this.lbForced.UseTabStops = false;
			// 
			// ForcedListView
			// 
			this.ForcedListView.AllowColumnReorder = true;
			this.ForcedListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.colForDate,
																							 this.colForChannel,
																							 this.colForTV,
																							 this.colForEp,
																							 this.colForDuration});
			this.ForcedListView.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.BlockedListView, "Size", true));
			this.ForcedListView.DataBindings.Add(new System.Windows.Forms.Binding("Dock", this.BlockedListView, "Dock", true));
			this.ForcedListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.ForcedListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.ForcedListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.ForcedListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.ForcedListView.FullRowSelect = true;
			this.ForcedListView.Location = new System.Drawing.Point(0, 0);
			this.ForcedListView.Name = "ForcedListView";
			this.ForcedListView.Size = new System.Drawing.Size(629, 192);
			this.ForcedListView.TabIndex = 7;
			this.ForcedListView.UseCompatibleStateImageBehavior = false;
			this.ForcedListView.View = System.Windows.Forms.View.Details;
			this.ForcedListView.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			this.ForcedListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmEpiRem_MouseUp);
			this.ForcedListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Column_Click);
			// 
			// colForDate
			// 
			this.colForDate.Text = "Date and Time";
			this.colForDate.Width = 200;
			// 
			// colForChannel
			// 
			this.colForChannel.Text = "Channel";
			this.colForChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colForChannel.Width = 100;
			// 
			// colForTV
			// 
			this.colForTV.Text = "TV Show or Movie";
			this.colForTV.Width = 200;
			// 
			// colForEp
			// 
			this.colForEp.Text = "Episode";
			this.colForEp.Width = 100;
			// 
			// colForDuration
			// 
			this.colForDuration.Text = "Duration";
			// 
			// tabRecordings
			// 
			this.tabRecordings.BackColor = System.Drawing.Color.SkyBlue;
			this.tabRecordings.Controls.Add(this.RecordingsListView);
			this.tabRecordings.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabRecordings.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabRecordings.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabRecordings.Location = new System.Drawing.Point(23, 4);
			this.tabRecordings.Name = "tabRecordings";
			this.tabRecordings.Size = new System.Drawing.Size(629, 356);
			this.tabRecordings.TabIndex = 7;
			this.tabRecordings.Text = "Programmed";
			// 
			// RecordingsListView
			// 
			this.RecordingsListView.AllowColumnReorder = true;
			this.RecordingsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								 this.colRecTitle,
																								 this.colRecChannel,
																								 this.colRecFrequency,
																								 this.colRecDuration,
																								 this.colRecTuner});
			this.RecordingsListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.RecordingsListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.RecordingsListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.RecordingsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RecordingsListView.FullRowSelect = true;
			this.RecordingsListView.Location = new System.Drawing.Point(0, 0);
			this.RecordingsListView.Name = "RecordingsListView";
			this.RecordingsListView.Size = new System.Drawing.Size(629, 356);
			this.RecordingsListView.TabIndex = 0;
			this.RecordingsListView.UseCompatibleStateImageBehavior = false;
			this.RecordingsListView.View = System.Windows.Forms.View.Details;
			this.RecordingsListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmRecordings_MouseUp);
			this.RecordingsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Column_Click);
			// 
			// colRecTitle
			// 
			this.colRecTitle.Text = "TV Show or movie";
			this.colRecTitle.Width = 100;
			// 
			// colRecChannel
			// 
			this.colRecChannel.Text = "Channel";
			this.colRecChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// colRecFrequency
			// 
			this.colRecFrequency.Text = "Frequency";
			this.colRecFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colRecFrequency.Width = 100;
			// 
			// colRecDuration
			// 
			this.colRecDuration.Text = "Duration";
			// 
			// colRecTuner
			// 
			this.colRecTuner.Text = "Tuner";
			// 
			// tabRecent
			// 
			this.tabRecent.BackColor = System.Drawing.Color.SkyBlue;
			this.tabRecent.Controls.Add(this.lbRecent);
			this.tabRecent.Controls.Add(this.RecentListView);
			this.tabRecent.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabRecent.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabRecent.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabRecent.Location = new System.Drawing.Point(23, 4);
			this.tabRecent.Name = "tabRecent";
			this.tabRecent.Size = new System.Drawing.Size(629, 356);
			this.tabRecent.TabIndex = 8;
			this.tabRecent.Text = "Recent";
			// 
			// lbRecent
			// 
			this.lbRecent.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbRecent.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbRecent.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbRecent.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbRecent.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbRecent.ItemHeight = 16;
			this.lbRecent.Location = new System.Drawing.Point(0, 252);
			this.lbRecent.Name = "lbRecent";
			this.lbRecent.ScrollAlwaysVisible = true;
			this.lbRecent.Size = new System.Drawing.Size(629, 104);
			this.lbRecent.TabIndex = 60;
			this.lbRecent.TabStop = false;
			this.lbRecent.UseTabStops = false;
			// 
			// RecentListView
			// 
			this.RecentListView.AllowColumnReorder = true;
			this.RecentListView.BackColor = System.Drawing.SystemColors.Window;
			this.RecentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							  this.colRecentDate,
																							  this.colRecentChannel,
																							  this.colRecentTV,
																							  this.colRecentEp,
																							  this.colRecentDuration});
			this.RecentListView.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.BlockedListView, "Size", true));
			this.RecentListView.DataBindings.Add(new System.Windows.Forms.Binding("Dock", this.BlockedListView, "Dock", true));
			this.RecentListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.RecentListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.RecentListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.RecentListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.RecentListView.FullRowSelect = true;
			this.RecentListView.Location = new System.Drawing.Point(0, 0);
			this.RecentListView.Name = "RecentListView";
			this.RecentListView.Size = new System.Drawing.Size(629, 192);
			this.RecentListView.TabIndex = 59;
			this.RecentListView.UseCompatibleStateImageBehavior = false;
			this.RecentListView.View = System.Windows.Forms.View.Details;
			this.RecentListView.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			this.RecentListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmEpiRem_MouseUp);
			this.RecentListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Column_Click);
			// 
			// colRecentDate
			// 
			this.colRecentDate.Text = "Date and Time";
			this.colRecentDate.Width = 200;
			// 
			// colRecentChannel
			// 
			this.colRecentChannel.Text = "Channel";
			this.colRecentChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colRecentChannel.Width = 100;
			// 
			// colRecentTV
			// 
			this.colRecentTV.Text = "TV Show or Movie";
			this.colRecentTV.Width = 200;
			// 
			// colRecentEp
			// 
			this.colRecentEp.Text = "Episode";
			this.colRecentEp.Width = 100;
			// 
			// colRecentDuration
			// 
			this.colRecentDuration.Text = "Duration";
			// 
			// tabRejected
			// 
			this.tabRejected.Controls.Add(this.tabControlRejected);
			this.tabRejected.Location = new System.Drawing.Point(4, 22);
			this.tabRejected.Name = "tabRejected";
			this.tabRejected.Size = new System.Drawing.Size(656, 364);
			this.tabRejected.TabIndex = 12;
			this.tabRejected.Text = "Problem recordings";
			// 
			// tabControlRejected
			// 
			this.tabControlRejected.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.tabControlRejected.Controls.Add(this.tabConflict);
			this.tabControlRejected.Controls.Add(this.tabAll);
			this.tabControlRejected.Controls.Add(this.tabBlocked);
			this.tabControlRejected.Controls.Add(this.tabDuplicates);
			this.tabControlRejected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlRejected.Location = new System.Drawing.Point(0, 0);
			this.tabControlRejected.Multiline = true;
			this.tabControlRejected.Name = "tabControlRejected";
			this.tabControlRejected.SelectedIndex = 0;
			this.tabControlRejected.Size = new System.Drawing.Size(656, 364);
			this.tabControlRejected.TabIndex = 0;
			// 
			// tabConflict
			// 
			this.tabConflict.BackColor = System.Drawing.Color.SkyBlue;
			this.tabConflict.Controls.Add(this.lblAlternatives);
			this.tabConflict.Controls.Add(this.AlternativesListView);
			this.tabConflict.Controls.Add(this.ConflictsListView);
			this.tabConflict.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabConflict.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabConflict.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabConflict.Location = new System.Drawing.Point(23, 4);
			this.tabConflict.Name = "tabConflict";
			this.tabConflict.Size = new System.Drawing.Size(629, 356);
			this.tabConflict.TabIndex = 0;
			this.tabConflict.Text = "Conflict(s)";
			// 
			// AlternativesListView
			// 
			this.AlternativesListView.AllowColumnReorder = true;
			this.AlternativesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									this.colAltDate,
																									this.colAltChannel,
																									this.colAltNewConf,
																									this.colAltComment,
																									this.colAltHidden,
																									this.colAltDuration});
			this.AlternativesListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.AlternativesListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.AlternativesListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.AlternativesListView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.AlternativesListView.FullRowSelect = true;
			this.AlternativesListView.Location = new System.Drawing.Point(0, 252);
			this.AlternativesListView.Name = "AlternativesListView";
			this.AlternativesListView.Size = new System.Drawing.Size(629, 104);
			this.AlternativesListView.TabIndex = 7;
			this.AlternativesListView.UseCompatibleStateImageBehavior = false;
			this.AlternativesListView.View = System.Windows.Forms.View.Details;
			this.AlternativesListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmAlternatives_MouseUp);
			this.AlternativesListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Column_Click);
			// 
			// colAltDate
			// 
			this.colAltDate.Text = "Date and Time";
			this.colAltDate.Width = 120;
			// 
			// colAltChannel
			// 
			this.colAltChannel.Text = "Channel";
			this.colAltChannel.Width = 80;
			// 
			// colAltNewConf
			// 
			this.colAltNewConf.Text = "Conflict(s)";
			this.colAltNewConf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colAltNewConf.Width = 80;
			// 
			// colAltComment
			// 
			this.colAltComment.Text = "Comment";
			this.colAltComment.Width = 160;
			// 
			// colAltHidden
			// 
			this.colAltHidden.Text = "Hidden";
			// 
			// colAltDuration
			// 
			this.colAltDuration.Text = "Duration";
			// 
			// tabAll
			// 
			this.tabAll.BackColor = System.Drawing.Color.SkyBlue;
			this.tabAll.Controls.Add(this.lbRejected);
			this.tabAll.Controls.Add(this.RejectedListView);
			this.tabAll.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabAll.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabAll.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabAll.Location = new System.Drawing.Point(23, 4);
			this.tabAll.Name = "tabAll";
			this.tabAll.Size = new System.Drawing.Size(629, 356);
			this.tabAll.TabIndex = 1;
			this.tabAll.Text = "All";
			// 
			// lbRejected
			// 
			this.lbRejected.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbRejected.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbRejected.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbRejected.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbRejected.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbRejected.ItemHeight = 16;
			this.lbRejected.Location = new System.Drawing.Point(0, 252);
			this.lbRejected.Name = "lbRejected";
			this.lbRejected.ScrollAlwaysVisible = true;
			this.lbRejected.Size = new System.Drawing.Size(629, 104);
			this.lbRejected.TabIndex = 10;
			this.lbRejected.TabStop = false;
			this.lbRejected.UseTabStops = false;
			// 
			// RejectedListView
			// 
			this.RejectedListView.AllowColumnReorder = true;
			this.RejectedListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.colRejDate,
																								this.colRejChannel,
																								this.colRejTV,
																								this.colRejEp,
																								this.colRejReason,
																								this.colRejDuration});
			this.RejectedListView.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.BlockedListView, "Size", true));
			this.RejectedListView.DataBindings.Add(new System.Windows.Forms.Binding("Dock", this.BlockedListView, "Dock", true));
			this.RejectedListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.RejectedListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.RejectedListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.RejectedListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.RejectedListView.FullRowSelect = true;
			this.RejectedListView.Location = new System.Drawing.Point(0, 0);
			this.RejectedListView.Name = "RejectedListView";
			this.RejectedListView.Size = new System.Drawing.Size(629, 192);
			this.RejectedListView.TabIndex = 7;
			this.RejectedListView.UseCompatibleStateImageBehavior = false;
			this.RejectedListView.View = System.Windows.Forms.View.Details;
			this.RejectedListView.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			this.RejectedListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmEpiRem_MouseUp);
			this.RejectedListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Column_Click);
			// 
			// colRejDate
			// 
			this.colRejDate.Text = "Date and Time";
			this.colRejDate.Width = 160;
			// 
			// colRejChannel
			// 
			this.colRejChannel.Text = "Channel";
			this.colRejChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colRejChannel.Width = 100;
			// 
			// colRejTV
			// 
			this.colRejTV.Text = "TV Show or Movie";
			this.colRejTV.Width = 160;
			// 
			// colRejEp
			// 
			this.colRejEp.Text = "Episode";
			this.colRejEp.Width = 100;
			// 
			// colRejReason
			// 
			this.colRejReason.Text = "Reason";
			this.colRejReason.Width = 100;
			// 
			// colRejDuration
			// 
			this.colRejDuration.Text = "Duration";
			// 
			// tabBlocked
			// 
			this.tabBlocked.BackColor = System.Drawing.Color.SkyBlue;
			this.tabBlocked.Controls.Add(this.lbBlocked);
			this.tabBlocked.Controls.Add(this.BlockedListView);
			this.tabBlocked.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabBlocked.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabBlocked.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabBlocked.Location = new System.Drawing.Point(23, 4);
			this.tabBlocked.Name = "tabBlocked";
			this.tabBlocked.Size = new System.Drawing.Size(629, 356);
			this.tabBlocked.TabIndex = 2;
			this.tabBlocked.Text = "Blocked";
			// 
			// lbBlocked
			// 
			this.lbBlocked.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbBlocked.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbBlocked.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbBlocked.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbBlocked.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbBlocked.ItemHeight = 16;
			this.lbBlocked.Location = new System.Drawing.Point(0, 252);
			this.lbBlocked.Name = "lbBlocked";
			this.lbBlocked.ScrollAlwaysVisible = true;
			this.lbBlocked.Size = new System.Drawing.Size(629, 104);
			this.lbBlocked.TabIndex = 10;
			this.lbBlocked.TabStop = false;
			this.lbBlocked.UseTabStops = false;
			// 
			// tabDuplicates
			// 
			this.tabDuplicates.BackColor = System.Drawing.Color.SkyBlue;
			this.tabDuplicates.Controls.Add(this.btnBlockDup);
			this.tabDuplicates.Controls.Add(this.lbDuplicates);
			this.tabDuplicates.Controls.Add(this.DuplicatesListView);
			this.tabDuplicates.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabDuplicates.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabDuplicates.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabDuplicates.Location = new System.Drawing.Point(23, 4);
			this.tabDuplicates.Name = "tabDuplicates";
			this.tabDuplicates.Size = new System.Drawing.Size(629, 356);
			this.tabDuplicates.TabIndex = 3;
			this.tabDuplicates.Text = "Duplicates";
			// 
			// btnBlockDup
			// 
			this.btnBlockDup.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.lblAlternatives, "Location", true));
			this.btnBlockDup.Location = new System.Drawing.Point(8, 224);
			this.btnBlockDup.Name = "btnBlockDup";
			this.btnBlockDup.Size = new System.Drawing.Size(260, 24);
			this.btnBlockDup.TabIndex = 84;
			this.btnBlockDup.Text = "Remove Duplicate recordings";
			this.btnBlockDup.Click += new System.EventHandler(this.btnBlockDup_Click);
			// 
			// lbDuplicates
			// 
			this.lbDuplicates.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.lbDuplicates.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.lbDuplicates.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.lbDuplicates.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbDuplicates.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lbDuplicates.ItemHeight = 16;
			this.lbDuplicates.Location = new System.Drawing.Point(0, 252);
			this.lbDuplicates.Name = "lbDuplicates";
			this.lbDuplicates.ScrollAlwaysVisible = true;
			this.lbDuplicates.Size = new System.Drawing.Size(629, 104);
			this.lbDuplicates.TabIndex = 10;
			this.lbDuplicates.TabStop = false;
			this.lbDuplicates.UseTabStops = false;
			// 
			// DuplicatesListView
			// 
			this.DuplicatesListView.AllowColumnReorder = true;
			this.DuplicatesListView.BackColor = System.Drawing.SystemColors.Window;
			this.DuplicatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								 this.colDupDate,
																								 this.colDupChannel,
																								 this.colDupTV,
																								 this.colDupEp,
																								 this.colDupDuration});
			this.DuplicatesListView.DataBindings.Add(new System.Windows.Forms.Binding("Size", this.ConflictsListView, "Size", true));
			this.DuplicatesListView.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.BlockedListView, "Font", true));
			this.DuplicatesListView.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.BlockedListView, "BackColor", true));
			this.DuplicatesListView.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.BlockedListView, "ForeColor", true));
			this.DuplicatesListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.DuplicatesListView.FullRowSelect = true;
			this.DuplicatesListView.Location = new System.Drawing.Point(0, 0);
			this.DuplicatesListView.Name = "DuplicatesListView";
			this.DuplicatesListView.Size = new System.Drawing.Size(629, 208);
			this.DuplicatesListView.TabIndex = 8;
			this.DuplicatesListView.UseCompatibleStateImageBehavior = false;
			this.DuplicatesListView.View = System.Windows.Forms.View.Details;
			this.DuplicatesListView.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			this.DuplicatesListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmEpiRem_MouseUp);
			// 
			// colDupDate
			// 
			this.colDupDate.Text = "Date and Time";
			this.colDupDate.Width = 120;
			// 
			// colDupChannel
			// 
			this.colDupChannel.Text = "Channel";
			this.colDupChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// colDupTV
			// 
			this.colDupTV.Text = "TV Show or Movie";
			this.colDupTV.Width = 120;
			// 
			// colDupEp
			// 
			this.colDupEp.Text = "Episode";
			// 
			// colDupDuration
			// 
			this.colDupDuration.Text = "Duration";
			// 
			// tabBrowser
			// 
			this.tabBrowser.Controls.Add(this.tabControlBrowser);
			this.tabBrowser.Location = new System.Drawing.Point(4, 22);
			this.tabBrowser.Name = "tabBrowser";
			this.tabBrowser.Size = new System.Drawing.Size(656, 364);
			this.tabBrowser.TabIndex = 15;
			this.tabBrowser.Text = "Browser";
			// 
			// tabControlBrowser
			// 
			this.tabControlBrowser.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.tabControlBrowser.Controls.Add(this.tabChannel);
			this.tabControlBrowser.Controls.Add(this.tabLibrary);
			this.tabControlBrowser.Controls.Add(this.tabBlockBuster);
			this.tabControlBrowser.Controls.Add(this.tabNetFlix);
			this.tabControlBrowser.Controls.Add(this.tabSignal);
			this.tabControlBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlBrowser.Location = new System.Drawing.Point(0, 0);
			this.tabControlBrowser.Multiline = true;
			this.tabControlBrowser.Name = "tabControlBrowser";
			this.tabControlBrowser.SelectedIndex = 0;
			this.tabControlBrowser.Size = new System.Drawing.Size(656, 364);
			this.tabControlBrowser.TabIndex = 0;
			// 
			// tabChannel
			// 
			this.tabChannel.BackColor = System.Drawing.Color.SkyBlue;
			this.tabChannel.Controls.Add(this.cbBrowserEpisode1);
			this.tabChannel.Controls.Add(this.cbBrowserFirstRun);
			this.tabChannel.Controls.Add(this.cbBrowserYear);
			this.tabChannel.Controls.Add(this.cboxBrowserYears);
			this.tabChannel.Controls.Add(this.cbExcludeScheduled);
			this.tabChannel.Controls.Add(this.cbExcludeMasterList);
			this.tabChannel.Controls.Add(this.cbExcludeRecent);
			this.tabChannel.Controls.Add(this.lblDays);
			this.tabChannel.Controls.Add(this.cbDays);
			this.tabChannel.Controls.Add(this.gbMovies);
			this.tabChannel.Controls.Add(this.cbChannel);
			this.tabChannel.Controls.Add(this.ChannelBrowserListView);
			this.tabChannel.Controls.Add(this.btnSearchChannel);
			this.tabChannel.Controls.Add(this.lbChannel);
			this.tabChannel.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.tabConfiguration, "ForeColor", true));
			this.tabChannel.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", this.tabConfiguration, "BackColor", true));
			this.tabChannel.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.tabConfiguration, "Font", true));
			this.tabChannel.Location = new System.Drawing.Point(23, 4);
			this.tabChannel.Name = "tabChannel";
			this.tabChannel.Size = new System.Drawing.Size(629, 356);
			this.tabChannel.TabIndex = 3;
			this.tabChannel.Text = "Channel";
			this.tabChannel.UseVisualStyleBackColor = true;
			// 
			// cbBrowserEpisode1
			// 
			this.cbBrowserEpisode1.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cbEpisode1, "Location", true));
			this.cbBrowserEpisode1.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.cbBrowserEpisode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBrowserEpisode1.Location = new System.Drawing.Point(568, 168);
			this.cbBrowserEpisode1.Name = "cbBrowserEpisode1";
			this.cbBrowserEpisode1.Size = new System.Drawing.Size(120, 24);
			this.cbBrowserEpisode1.TabIndex = 114;
			this.cbBrowserEpisode1.Text = "1st episode";
			// 
			// cbBrowserFirstRun
			// 
			this.cbBrowserFirstRun.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cbFirstRun, "Location", true));
			this.cbBrowserFirstRun.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.cbBrowserFirstRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBrowserFirstRun.Location = new System.Drawing.Point(568, 144);
			this.cbBrowserFirstRun.Name = "cbBrowserFirstRun";
			this.cbBrowserFirstRun.Size = new System.Drawing.Size(120, 24);
			this.cbBrowserFirstRun.TabIndex = 113;
			this.cbBrowserFirstRun.Text = "First run";
			// 
			// cbBrowserYear
			// 
			this.cbBrowserYear.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cbAdvYear, "Location", true));
			this.cbBrowserYear.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.cbBrowserYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBrowserYear.Location = new System.Drawing.Point(568, 192);
			this.cbBrowserYear.Name = "cbBrowserYear";
			this.cbBrowserYear.Size = new System.Drawing.Size(72, 24);
			this.cbBrowserYear.TabIndex = 112;
			this.cbBrowserYear.Text = "Year";
			// 
			// cboxBrowserYears
			// 
			this.cboxBrowserYears.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.cbAdvYears, "Location", true));
			this.cboxBrowserYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxBrowserYears.ItemHeight = 13;
			this.cboxBrowserYears.Location = new System.Drawing.Point(640, 200);
			this.cboxBrowserYears.Name = "cboxBrowserYears";
			this.cboxBrowserYears.Size = new System.Drawing.Size(48, 21);
			this.cboxBrowserYears.TabIndex = 111;
			this.cboxBrowserYears.Visible = false;
			// 
			// cbExcludeScheduled
			// 
			this.cbExcludeScheduled.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.cbAddPriority, "Font", true));
			this.cbExcludeScheduled.Location = new System.Drawing.Point(8, 184);
			this.cbExcludeScheduled.Name = "cbExcludeScheduled";
			this.cbExcludeScheduled.Size = new System.Drawing.Size(224, 24);
			this.cbExcludeScheduled.TabIndex = 106;
			this.cbExcludeScheduled.Text = "Exclude scheduled recordings";
			this.cbExcludeScheduled.Click += new System.EventHandler(this.cbExcludeFromBrowser_CheckedChanged);
			// 
			// cbExcludeMasterList
			// 
			this.cbExcludeMasterList.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.cbAddPriority, "Font", true));
			this.cbExcludeMasterList.Location = new System.Drawing.Point(8, 208);
			this.cbExcludeMasterList.Name = "cbExcludeMasterList";
			this.cbExcludeMasterList.Size = new System.Drawing.Size(224, 24);
			this.cbExcludeMasterList.TabIndex = 105;
			this.cbExcludeMasterList.Text = "Exclude master list";
			this.cbExcludeMasterList.Click += new System.EventHandler(this.cbExcludeFromBrowser_CheckedChanged);
			// 
			// cbExcludeRecent
			// 
			this.cbExcludeRecent.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.cbAddPriority, "Font", true));
			this.cbExcludeRecent.Location = new System.Drawing.Point(8, 160);
			this.cbExcludeRecent.Name = "cbExcludeRecent";
			this.cbExcludeRecent.Size = new System.Drawing.Size(224, 24);
			this.cbExcludeRecent.TabIndex = 104;
			this.cbExcludeRecent.Text = "Exclude recent recordings";
			this.cbExcludeRecent.Click += new System.EventHandler(this.cbExcludeFromBrowser_CheckedChanged);
			// 
			// lblDays
			// 
			this.lblDays.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.lblFontColors, "ForeColor", true));
			this.lblDays.DataBindings.Add(new System.Windows.Forms.Binding("Font", this.lblFontColors, "Font", true));
			this.lblDays.DataBindings.Add(new System.Windows.Forms.Binding("Location", this.lblChannelDays, "Location", true));
		}
		#endregion
	}
}
