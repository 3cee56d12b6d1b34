/*
 * Part of a Windows Forms class that copies stored search settings onto the Advanced and channel
 * search panels, follows the server's tuner state for the signal tab, lays out controls on resize,
 * and adds or edits recording jobs on the scheduler. The signal-tab path runs through
 * updateSessionAndTuner: updateSession picks a live session, an active recording or browsing mode
 * and stores it in currentSessionBag, then updateTunerTab reads that bag to fill lbTuner. The
 * static AddText, ChangeCursor and EnableTab helpers can be called from any thread, and AddWait
 * and DecreaseWait share the objState.Wait counter. The recording helpers turn list-view rows or
 * property bags into job bags and send them to a new BTVScheduler on each call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Xsl;
using BeyondTVLibrary;
using Melmetec.Classes;
using MultiLineListBox = NishBox.MultiLineListBox;

namespace BTV_Negociator
{
	/// <summary>
	/// Advanced tool for recording programs on a BTV 4.0 Server
	/// </summary>
	public partial class Negociator : System.Windows.Forms.Form
	{ 
    // Utilities ---------------------------------------------------  

    #region methods

    #region Check-propertys

    private void setGenreFilter(string genreFilter, string myType)
    { 
      // The filter text is lowercased and trimmed, so "Show " picks "only" and "HIDE" picks
      // "exclude"; any other text, including empty, picks None. myType must equal "Advanced"
      // exactly, and any other value sets the channel panel instead.
      switch (genreFilter.ToLower().Trim())
      {
        case "show":
          if (myType == "Advanced") rbGenreOnly.Checked = true;
          else rbChannelGenreOnly.Checked = true; break;
        case "hide":
          if (myType == "Advanced") rbGenreExclude.Checked = true;
          else rbChannelGenreExclude.Checked = true; break;
        default:
          if (myType == "Advanced") rbGenreNone.Checked = true;
          else rbChannelGenreNone.Checked = true; break;
      }
    }

    /// <summary>
    /// The one-argument overload always targets the Advanced panel.
    /// </summary>
    private void setMovieFilter(string movieFilter)
    {
      setMovieFilter(movieFilter, "Advanced");
    }

    private void setMovieFilter(string movieFilter, string myType)
    {
      // This uses the same show/hide/other mapping as setGenreFilter, but sets the movie radio
      // buttons.
      switch (movieFilter.ToLower().Trim())
      {
        case "show":
          if (myType == "Advanced") rbAdvShowMovies.Checked = true;
          else rbChannelShowMovies.Checked = true; break;
        case "hide":
          if (myType == "Advanced") rbAdvHideMovies.Checked = true;
          else rbChannelHideMovies.Checked = true; break;
        default:
          if (myType == "Advanced") rbAdvNone.Checked = true;
          else rbChannelMoviesNone.Checked = true; break;
      }
    }

    private void setRating(string myRating)
    {
      setRating(myRating, "Advanced");
    }

    /// <summary>
    /// The rating is trimmed and passed through Utils.Capitalize so it matches the combo item text.
    /// When no item matches, IndexOf gives -1, and setting SelectedIndex to -1 clears the
    /// selection.
    /// </summary>
    private void setRating(string myRating, string myType)
    { 
      int index = -1;
      if (myType == "Advanced")
      {
        index = cboxAdvRatings.Items.IndexOf(Utils.Capitalize(myRating.Trim()));
        cboxAdvRatings.SelectedIndex= index;
      }
      else
      {
        index = cboxChannelRatings.Items.IndexOf(Utils.Capitalize(myRating.Trim()));
        cboxChannelRatings.SelectedIndex=index;
      }
    }

    private void setRatingFilter(string ratingFilter)
    {
      setRatingFilter (ratingFilter, "Advanced");
    }

    private void setRatingFilter(string ratingFilter, string myType)
    {
      // "less", "equal" and "greater" (any case, trimmed) pick their radio buttons, and anything
      // else picks None.
      switch (ratingFilter.ToLower().Trim())
      {
        case "less":
          if (myType=="Advanced") rbAdvRatingLess.Checked=true;
          else rbChannelRatingLess.Checked=true; break;
        case "equal":
          if (myType=="Advanced") rbAdvRatingEqual.Checked=true;
          else rbChannelRatingEqual.Checked=true; break;
        case "greater":
          if (myType=="Advanced") rbAdvRatingGreater.Checked=true; 
          else rbChannelRatingGreater.Checked=true; break;
        default:
          if (myType=="Advanced") rbAdvRatingNone.Checked=true; 
          else rbChannelRatingNone.Checked=true; break;
      }
    }
      
    private void setSearchIn(string searchIn)
    { 
      // Blank or whitespace input checks only "All". Otherwise each field checkbox is set when its
      // keyword appears anywhere in the lowercased text. For example, "Title,Actor" checks Title
      // and Actor and clears All, while "foo" matches nothing, so all five stay clear and All gets
      // checked.
      if (searchIn.Trim()=="")
      {
        cbAdvAll.Checked=true;
        cbAdvActor.Checked=false;
        cbAdvCredit.Checked=false;
        cbAdvDescription.Checked=false;
        cbAdvEpisode.Checked=false;
        cbAdvTitle.Checked=false;
      }
      else
      {
        cbAdvActor.Checked=(searchIn.ToLower().IndexOf("actor")!=-1);
        cbAdvCredit.Checked=(searchIn.ToLower().IndexOf("credit")!=-1);
        cbAdvDescription.Checked=(searchIn.ToLower().IndexOf("description")!=-1);
        cbAdvEpisode.Checked=(searchIn.ToLower().IndexOf("episode")!=-1);
        cbAdvTitle.Checked=(searchIn.ToLower().IndexOf("title")!=-1);
        cbAdvAll.Checked=(!cbAdvActor.Checked &&
          !cbAdvCredit.Checked &&
          !cbAdvDescription.Checked &&
          !cbAdvEpisode.Checked &&
          !cbAdvTitle.Checked);
      }
    }
    
    #endregion

    #region Tuner&Session

//--------Update lineup, channel, Lineups, Channels, currentSessionBag

    private void setTunerRec( bool myBool, string myString)
    { 
      // Only visibility changes here; the string argument is not used.
      cboxSignalExtRec.Visible=myBool;
      lblSignalExtRec.Visible=myBool;
    }

    private void setTunerTab( bool myBool)
    { 
      // The tuner, lineup, channel and update selectors are shown or hidden together with their
      // labels.
      cboxSignalChannel.Visible=myBool;
      cboxSignalLineup.Visible=myBool;
      cboxSignalTuner.Visible=myBool;
      cboxSignalUpdate.Visible=myBool;
      lblSignalChannel.Visible=myBool;
      lblSignalLineup.Visible=myBool;
      lblSignalTuner.Visible=myBool;
      lblSignalUpdate.Visible=myBool;
    }

    /// <summary>
    /// The server is asked for live sessions and active recordings, and the first one that fits the
    /// current state becomes currentSessionBag. Live sessions are checked first, so they win over
    /// recordings. Combo index = tuner position + 1, and SourceIndex is stored as combo index - 1;
    /// for example, tuner position 2 gives combo index 3, SourceIndex "2" and TunerBag[2].
    /// </summary>
    private void updateSession()
    { 
      BTVLiveTVManager liveTV = new BTVLiveTVManager(objPara.HostName, objPara.Port);
      PVSPropertyBag[] mySessions = myGetSessions(liveTV);
      PropertyBagHelper mySession = new PropertyBagHelper();
      BTVDispatcher dispatcher = new BTVDispatcher(objPara.HostName, objPara.Port);
      PVSPropertyBag[] myActiveRecordings = myGetActiveRecordings(dispatcher);
      setTunerRec(false, "");
      // With neither sessions nor recordings, the code goes straight to the reset and channel
      // fallback at the end.
      if ((mySessions.Length + myActiveRecordings.Length)!=0)
      { 
        int comboIndex=-1;
        foreach (PVSPropertyBag aSession in mySessions)
        {
          mySession = new PropertyBagHelper (aSession);
          comboIndex= TunerBag.Rank(mySession, "VideoDeviceFriendlyName+") + 1;
          // When SourceIndex is "-2" (the start state), the first session is taken. Otherwise a
          // session is taken only if it is on the tuner already selected, and never while Type is
          // "Browsing".
          if (currentSessionBag["SourceIndex"]=="-2" || (currentSessionBag["Type"]!="Browsing" && comboIndex==cboxSignalTuner.SelectedIndex))
          { 
            cboxSignalTuner.SelectedIndex=comboIndex;
            currentSessionBag=mySession;
            currentSessionBag["Type"]="LiveTV";
            currentSessionBag["SourceIndex"]=Convert.ToString(comboIndex-1);
            // The session GUID is passed to myGetChannel to ask the server for its channel; the
            // Guid constructor throws if the string is not a valid GUID.
            Guid myGuid= new Guid(currentSessionBag["GUID"]);
            // The lineup is selected from the tuner's UserLineup, and its channels are filled
            // before the channel is looked up, because the channel index is ranked within that
            // lineup's list.
            cboxSignalLineup.SelectedIndex= LineupBag.Rank(TunerBag[comboIndex-1],"UserLineup");
            Fill_SignalChannel(LineupsBag[cboxSignalLineup.SelectedIndex]);
            currentSessionBag["UniqueChannelID"]= myGetChannel( myGuid, liveTV);
            cboxSignalChannel.SelectedIndex= LineupsBag[cboxSignalLineup.SelectedIndex].Rank(currentSessionBag["UniqueChannelID"],"UniqueChannelID");
            // The signal timer starts only when a session or recording was matched, and the return
            // skips the reset below.
            signalTimer.Start();
            return;
          }
        }
        foreach (PVSPropertyBag aRecording in myActiveRecordings)
        {
          mySession = new PropertyBagHelper (aRecording);
          // Recordings carry SourceIndex directly, so "1" gives combo index 2.
          comboIndex= Convert.ToInt32(mySession["SourceIndex"]) + 1;
          if ((currentSessionBag["Type"]!="Browsing" && cboxSignalTuner.SelectedIndex==comboIndex) || currentSessionBag["SourceIndex"]=="-2")
          {
            // Only in the start state does the tuner combo follow the recording; in the other case
            // the condition already requires the two to be equal.
            if (currentSessionBag["SourceIndex"]=="-2") //   Start
              cboxSignalTuner.SelectedIndex=comboIndex;

            currentSessionBag =Utils.copyMyBag( mySession);
            currentSessionBag["Type"]="Recording";
            currentSessionBag["SourceIndex"]=Convert.ToString(comboIndex-1);
            cboxSignalLineup.SelectedIndex= LineupBag.Rank(TunerBag[comboIndex-1],"UserLineup");
            Fill_SignalChannel(LineupsBag[cboxSignalLineup.SelectedIndex]);
            cboxSignalChannel.SelectedIndex= LineupsBag[cboxSignalLineup.SelectedIndex].Rank(currentSessionBag["UniqueChannelID"],"UniqueChannelID");
            signalTimer.Start();
            return;
          }
        }
      }
      // Nothing matched, so the tab is reset and a channel is chosen for browsing or idle display.
      resetTunerTab();
      setMyChannel();
    }

    /// <summary>
    /// The server's CurrentChannel setting seeds the channel choice. A SourceIndex of -1 or lower
    /// means no tuner is in use, so the full ChannelsBag list is used, and only when no channel is
    /// selected yet. Otherwise a fresh "Browsing" bag is built from the tuner combo and the
    /// selected lineup. Convert.ToInt32 throws if SourceIndex is not numeric.
    /// </summary>
    private void setMyChannel()
    { 
      // Am I browsing?
      BTVSettings myBTVSettings = new BTVSettings (objPara.HostName, objPara.Port);
      int channelIndex=-1;
      string myChannel= myGetProperty(myBTVSettings, "CurrentChannel");
      if( Convert.ToInt32(currentSessionBag["SourceIndex"])<=-1)
      { // No I'm not
        if (cboxSignalChannel.SelectedIndex ==-1)
        {
          channelIndex= ChannelsBag.Rank(myChannel,"UniqueChannelID");
          // A Rank result of -1 is treated as "not found", and the first channel is used instead.
          if (channelIndex==-1)
          { currentSessionBag["UniqueChannelID"]= ChannelsBag[0]["UniqueChannelID"];
            cboxSignalChannel.SelectedIndex= 0;
          }
          else
          { currentSessionBag["UniqueChannelID"]= myChannel;
            cboxSignalChannel.SelectedIndex= channelIndex;
          }
        }
      }
      else
      { // I'm browsing
        currentSessionBag = new PropertyBagHelper();
        currentSessionBag["Type"]="Browsing";
        // The same offset applies as in updateSession: combo index 1 gives SourceIndex "0".
        currentSessionBag["SourceIndex"]=Convert.ToString(cboxSignalTuner.SelectedIndex-1);
        // A channel already picked in the combo wins over the server's CurrentChannel.
        if (cboxSignalChannel.SelectedIndex !=-1)
          currentSessionBag["UniqueChannelID"]= LineupsBag[cboxSignalLineup.SelectedIndex][cboxSignalChannel.SelectedIndex]["UniqueChannelID"];
        else
        {
          channelIndex= LineupsBag[cboxSignalLineup.SelectedIndex].Rank(myChannel,"UniqueChannelID");
          if (channelIndex==-1)
          { currentSessionBag["UniqueChannelID"]= LineupsBag[cboxSignalLineup.SelectedIndex][0]["UniqueChannelID"];
            cboxSignalChannel.SelectedIndex= 0;
          }
          else
          { currentSessionBag["UniqueChannelID"]= myChannel;
            cboxSignalChannel.SelectedIndex= channelIndex;
          }
        }
      } 
      // The update button is shown on both paths.
      btnSignalUpdate.Visible=true;
    }

    private void setLiveTV()
    { 
      // Trim('0') strips leading and trailing zeros, so "", "0" and "00" hide the count, while "2"
      // or "10" (which trims to "1") show it.
      bool showIt = (currentSessionBag["Viewing"].Trim('0') !="");
      lblSignalLiveTV.Visible =showIt;
      lblSignalNumberOfSessions.Visible = showIt;
      tbSignalNumberOfSessions.Visible = showIt;
      if (showIt)
        tbSignalNumberOfSessions.Text= currentSessionBag["Viewing"];
    }

    private void setRecording()
    {
      // The recording label shows when RecordingInProgress is "true" in any letter case, or when
      // Type is "Recording" or "Virtual".
      bool showIt = (currentSessionBag["RecordingInProgress"].ToLower() == "true" || currentSessionBag["Type"]== "Recording" || currentSessionBag["Type"]== "Virtual");
      lblSignalRecording.Visible = showIt;
    }

    private string tunerName(int tunerNumber)
    { 
      // With names enabled, the text of the cbTuners item at that index is returned; otherwise 0
      // gives "  -" and 3 gives "#3".
      string retVal="  -";
      if (cbTunerName.Checked) retVal= cbTuners.Items[tunerNumber].ToString();
      else if (tunerNumber!=0) retVal="#"+tunerNumber.ToString();
      return retVal;
    }

    private void updateTunerTab()
    {
      BTVGuideData guideData = new BTVGuideData(objPara.HostName, objPara.Port);
      PropertyBagHelper myItem = new PropertyBagHelper();
      setLiveTV();
      setRecording();
      // Live and browsing sessions need the guide entry airing now on the channel.
      // DateTime.Now.ToFileTime gives the UTC time in 100-nanosecond ticks since 1601, which is
      // the format passed to the lookup.
      if( currentSessionBag["Type"]=="LiveTV" || currentSessionBag["Type"]=="Browsing")
      { 
        try
        {
          myItem = new PropertyBagHelper(myGetEpisodeByStationAndTime( currentSessionBag["UniqueChannelID"], (ulong)DateTime.Now.ToFileTime(), guideData), 1);
        }
        catch {myItem=null;}
      }
      else
      { 
        // Recordings and other session types already hold the program data, so the session bag
        // itself is shown.
        myItem = Utils.copyMyBag(currentSessionBag);
      }
      if (myItem !=null)
      {
        lbTuner.Visible = true;
        lbFill(myItem, lbTuner);
      }
      else
      {
        lbTuner.Visible = false;
      }
    }

    private void updateSessionAndTuner()
    { 
      // SignalUpdate is raised around both calls. The session must be updated first, because
      // updateTunerTab reads the currentSessionBag that updateSession sets.
      objState.SignalUpdate=true;
      updateSession();
      updateTunerTab();
      objState.SignalUpdate=false;
    }

    #endregion

    #region Set-Check

    private void setYear(string thisYear)
    { 
        setYear ( thisYear, "Advanced");
    }
 
    private void setYear (string thisYear, string myType)
    {
      int index = -1;
      if (myType=="Advanced")
      { 
        index = cbAdvYears.Items.IndexOf(thisYear);
        // The year checkbox is checked only for an index above 0, so both a missing year (-1) and
        // the first list item leave it clear.
        cbAdvYear.Checked=(index>0);
        cbAdvYears.SelectedIndex=index;
      }
      else
      {
        index = cboxChannelYears.Items.IndexOf(thisYear);
        cbChannelYear.Checked=(index>0);
        cboxChannelYears.SelectedIndex=index;
      }   
    }

    #endregion

    #region Options

    private void setAdvancedSearch()
    {
      // Only "once", "always", "firstrun" and "never" (any case) change the radio buttons; any
      // other value leaves them as they are.
      switch (Properties.Settings.Default.SearchAdvanced.ToLower())
      {
        case "once": rbAdvOnce.Checked=true; break;
        case "always": rbAdvAlways.Checked=true; break;
        case "firstrun": rbAdvFirstRun.Checked=true; break;
        case "never": rbAdvNever.Checked=true; break;
      }
    }

    private void setChannelSearch()
    {
      switch (Properties.Settings.Default.SearchChannel.ToLower())
      {
        case "once": rbChannelOnce.Checked=true; break;
        case "always": rbChannelAlways.Checked=true; break;
        case "firstrun": rbChannelFirstRun.Checked=true; break;
        case "never": rbChannelNever.Checked=true; break;
      }
    }

    private void setKeywordSearch()
    {
      switch (Properties.Settings.Default.SearchKeyword.ToLower())
      {
        case "once": rbKeyOnce.Checked=true; break;
        case "always": rbKeyAlways.Checked=true; break;
        case "firstrun": rbKeyFirstRun.Checked=true; break;
        case "never": rbKeyNever.Checked=true; break;
      }
    }

    private void setTitleSearch()
    {
      // Title searches have no "once" option, so that value leaves the buttons unchanged.
      switch (Properties.Settings.Default.SearchTitle.ToLower())
      {
        case "always": rbTitleAlways.Checked=true; break;
        case "firstrun": rbTitleFirstRun.Checked=true; break;
        case "never": rbTitleNever.Checked=true; break;
      }
    }
    #endregion
      
    #region ListBox

    public static void AddText(MultiLineListBox lb, string text)
    {
      // Off the UI thread, the method calls itself through Control.Invoke, which waits for the
      // control's thread to run it, and then returns so the item is added only once.
      if (lb.InvokeRequired)
      {
        object[] args;
        args = new object[] { lb, text };
        lb.Invoke(new AddTextDelegate(AddText), args);
        return;
      }
      lb.Items.Add(text);
    }

    private Size resizeListView (float lbSize)
    { 
      // The height is client height - 2.5 font heights (integer math) - lbSize, and the width is
      // client width - 8. With FontHeight 13, a 600x400 client and lbSize 195: top = 65/2 = 32,
      // height = 400 - 32 - 195 = 173, width = 592.
      int topForListView = 5 * this.FontHeight/2;
      int deltaY, deltaX;
      Size saveSize = this.ClientSize;
      // Convert.ToInt16 rounds the float to the nearest whole number and throws above 32767.
      deltaY = saveSize.Height - topForListView - Convert.ToInt16(lbSize);
      deltaX = this.ClientSize.Width - 8;
      return new Size(deltaX, deltaY);
    }

    #endregion

    #region Resize

    private void Negociator_Location(object sender, System.EventArgs e)
    {
      // The location is not saved while objState.Reading is set or while minimized, so the stored
      // position is not overwritten with those values.
      if ((! objState.Reading) && WindowState != FormWindowState.Minimized)
        Properties.Settings.Default.Location=this.Location;
    }

    private void Negociator_Resize(object sender, EventArgs e)
    {
      // Minimizing is turned into hiding to the tray: the form is put back to Normal and then
      // hidden, so myShow later brings it back at normal size.
      if (WindowState == FormWindowState.Minimized)
      {
        WindowState=FormWindowState.Normal;
        myHide();
      }
      else
      {
        //------ Search-Table Info-----
        // Every position below is in font-height units, so the layout scales with the font.
        int twoLines = 2 * this.FontHeight;
        int halfLine = this.FontHeight / 2;

        //---------- Extended Info
        if (cbExtendedInfo.Checked)
        {
          // BlockedListView is resized only while extended info is checked.
          BlockedListView.Size = resizeListView (7.75f * this.FontHeight + 3);
        }
        //------------- ListViews
        FavoriteListView.Size= resizeListView (15*FontHeight);
        // The list views are sized first because the positions below use their heights. For the
        // same reason, tvTitle must be sized before anything placed from tvTitle.Size.Height, and
        // each group box must be placed before the controls placed to its right.
        ConflictsListView.Size=resizeListView (10*FontHeight);
        tvTitle.Size=resizeListView (13*FontHeight);
        //---------- Alternatives
        lblAlternatives.Location = new Point(8, ConflictsListView.Size.Height + 3 * halfLine / 4 - 3);
        // cbTuners sits at 1.3 times the label width, in line with the label.
        cbTuners.Location = new Point(13*this.lblAlternatives.Width/10,ConflictsListView.Size.Height + 3 * halfLine / 4);
        //-------------Search by Title
        lblSearchByTitle.Location = new Point(4, tvTitle.Size.Height + halfLine);
        btnAddSearchByTitle.Location = new Point(11 * lblSearchByTitle.Size.Width / 10, tvTitle.Size.Height + halfLine);
        btnSearchByTitle.Location = new Point(11 * lblSearchByTitle.Size.Width / 10, btnAddSearchByTitle.Location.Y + twoLines + halfLine);
        // cbChannel is centred at 53% of the label width, just below the search button.
        cbChannel.Location = new Point(53*lblSearchByTitle.Size.Width/100 - cbChannel.Size.Width / 2,  btnSearchByTitle.Location.Y + 2);
        //-------------- Advanced
        gbGenre.Location= new Point(8, tvTitle.Size.Height - 3*twoLines/2-halfLine/2);
        gbAdvMovies.Location= new Point (11*tbAdvanced.Size.Width/10-halfLine/3, tvTitle.Size.Height - 3*twoLines/2-halfLine/2);
        // The groups sit left to right, each half a line after the previous one's right edge.
        gbAdvanced.Location = new Point(gbAdvMovies.Location.X+gbAdvMovies.Size.Width+halfLine,  tvTitle.Size.Height - 3*twoLines/2-halfLine/2);
        tvAdvanced.Size= resizeListView (33*this.FontHeight/2);
        cbFirstRun.Location= new Point (gbAdvanced.Location.X+gbAdvanced.Size.Width+halfLine, tvTitle.Size.Height - 3*twoLines/2);
        cbEpisode1.Location= new Point (gbAdvanced.Location.X+gbAdvanced.Size.Width+halfLine, tvTitle.Size.Height - 2*twoLines/3);
        cbAdvYear.Location= new Point (gbAdvanced.Location.X+gbAdvanced.Size.Width+halfLine, tvTitle.Size.Height + halfLine);
        cbAdvYears.Location= new Point (gbAdvanced.Location.X+gbAdvanced.Size.Width+halfLine+cbAdvYear.Size.Width, tvTitle.Size.Height + halfLine);
        btnAddAdvancedSearch.Location = new Point(gbAdvanced.Location.X+gbAdvanced.Size.Width+halfLine,tvTitle.Size.Height+twoLines+halfLine);
        gbAdvRating.Location = new Point(btnAddAdvancedSearch.Location.X+btnAddAdvancedSearch.Size.Width+halfLine, tvTitle.Size.Height - 3*twoLines/2-halfLine/2);
        //------------------ Channels
        cboxChannels.Location = new Point (gbAdvanced.Location.X, lblAlternatives.Location.Y);
        lblChannelDays.Location = new Point(gbAdvanced.Location.X+2*twoLines/3, tvTitle.Size.Height - 3*twoLines/2);
        cboxChannelDays.Location = new Point (gbAdvanced.Location.X+5*twoLines/2, tvTitle.Size.Height - 2*twoLines/3);
        btnAddChannelSearch.Location = new Point (gbAdvanced.Location.X+twoLines,tvTitle.Size.Height + 2*halfLine);
        //------------- Exclude
        cbExcludeRecent.Location = new Point(8, tvTitle.Size.Height - twoLines  - halfLine/2);
        cbExcludeScheduled.Location = new Point(8, tvTitle.Size.Height - halfLine/2);
        cbExcludeMasterList.Location = new Point(8, tvTitle.Size.Height + twoLines  - halfLine/2);
        //---------- System Tray
        miHide.Visible=true;
        miShow.Visible=false;

        // While maximized, RestoreBounds.Size is saved instead, so the stored size stays the
        // normal-window size.
        if (WindowState != FormWindowState.Maximized && WindowState != FormWindowState.Minimized)
          Properties.Settings.Default.Size  = this.Size;
        else
          Properties.Settings.Default.Size  = RestoreBounds.Size;
      }
    }
  
    private void myHide()
    {
      // Hiding and the tray menu swap together, so only one of Hide and Show is offered.
      this.Hide();
      miHide.Visible=false;
      miShow.Visible=true;
    }

    private void myShow()
    {
      // The saved size is applied before Show so the form appears at its stored size.
      this.Size = BTV_Negociator.Properties.Settings.Default.Size;
      this.Show();
      miHide.Visible=true;
      miShow.Visible=false;
    }

    /// <summary>
    /// Utils.colResize is applied to each result list view.
    /// </summary>
    private void colResizeAll()
    {
      Utils.colResize(AlternativesListView);
      Utils.colResize(BlockedListView);
      Utils.colResize(ChannelBrowserListView);
      Utils.colResize(ConflictsListView);
      Utils.colResize(DuplicatesListView);
      Utils.colResize(FavoriteListView);
      Utils.colResize(ForcedListView);
      Utils.colResize(LibraryListView);
      Utils.colResize(RecordingsListView);
      Utils.colResize(RecentListView);
      Utils.colResize(RejectedListView);
      Utils.colResize(UpcomingListView);
    }

    private void hideVSCroll()
    { 
      // The always-visible vertical scrollbars are turned off on the result list boxes.
      lbAdvanced.ScrollAlwaysVisible  = false;
      lbBlocked.ScrollAlwaysVisible  = false;
      lbChannel.ScrollAlwaysVisible  = false;
      lbDuplicates.ScrollAlwaysVisible  = false; 
      lbEpisode.ScrollAlwaysVisible  = false;
      lbForced.ScrollAlwaysVisible  = false;
      lbKeyword.ScrollAlwaysVisible  = false;
      lbLibrary.ScrollAlwaysVisible = false;
      lbLog.ScrollAlwaysVisible  = false;
      lbRecent.ScrollAlwaysVisible  = false;
      lbRejected.ScrollAlwaysVisible  = false;  
      lbTitle.ScrollAlwaysVisible  = false;  
      lbUpcoming.ScrollAlwaysVisible  = false;
    }
  
    #endregion

    #region Browse-SearchMenu

    private void clearSearches()
    {
      // The selections are cleared before the nodes are removed, and each search bag is replaced
      // with a new SuperBag named for its search type.
      tvAdvanced.SelectedNode = null;
      tvChannel.SelectedNode = null;
      tvEpisode.SelectedNode = null;
      tvKeyword.SelectedNode = null;
      tvTitle.SelectedNode = null;
      tvAdvanced.Nodes.Clear();
      tvChannel.Nodes.Clear();
      tvEpisode.Nodes.Clear();
      tvKeyword.Nodes.Clear();
      tvTitle.Nodes.Clear();
      AdvancedBag = new SuperBag("Advanced",0);
      ChannelSearchBag = new SuperBag ("ChannelSearch",0);
      EpisodeBag = new SuperBag ("Episode",0);
      KeywordBag = new SuperBag ("Keyword",0); 
      TitleBag = new SuperBag ("Title",0);
    }

    private void defaultSearchMenu()
    { 
      // The add, record and delete items are shown, while Exclude and Record are hidden.
      miSearchAddEpisode.Visible=true;
      miSearchAddSerie.Visible=true;
      miSearchAddToRecent.Visible=true;
      miSearchCopyInfo.Visible=true;
      miSearchDelete.Visible=true;
      miSearchEpisode.Visible=true;
      miSearchExclude.Visible=false;
      miSearchRecAlways.Visible=true;
      miSearchRecFirstRun.Visible=true;
      miSearchRecOnce.Visible=true;
      miSearchRecord.Visible=false;
    }

    #endregion

    #region AutoLaunch

    private void Negociator_Layout(object sender, LayoutEventArgs e)
    {
      // objPara.Count counts Layout events. The form is minimized (and so hidden to the tray by
      // the Resize handler) during the first four layouts when LaunchMinimized is set, or the
      // first five when auto-launch is checked with a non-empty Path.
      if ((Properties.Settings.Default.LaunchMinimized && objPara.Count < 4) ||
        (cbAutoLaunch.Checked && objPara.Path!= "" && objPara.Count<5))
      { // Are we auto launching?
        this.WindowState=FormWindowState.Minimized;
      }
      objPara.Count+=1;
    }
                
    #endregion

    #region Wait

    private void AddWait()
    { 
      // Calls nest: the wait cursor stays until the counter returns to zero, so each AddWait must
      // be paired with one DecreaseWait. For example, two AddWait calls and one DecreaseWait leave
      // the wait cursor on.
      ChangeCursor (this, Cursors.WaitCursor);
      objState.Wait+=1;
    }
                
    private void DecreaseWait()
    { 
      objState.Wait-=1;
      if (objState.Wait==0) ChangeCursor (this,Cursors.Default);
    }
                
    #endregion

    #region Cursor

    public static void ChangeCursor(Control ctl, Cursor newCursor)
    {
      // This uses the same pattern as AddText: the call is marshalled to the control's thread with
      // Invoke, then the method returns.
      if (ctl.InvokeRequired)
      {
        object[] args;
        args = new object[] { ctl, newCursor };
        ctl.Invoke(new ChangeCursorDelegate(ChangeCursor), args);
        return;
      }
      ctl.Cursor = newCursor;
    }
                
    #endregion

    #region Tabs

    public static void EnableTab(Control ctl, bool myBool)
    {
      // The Enabled change is marshalled to the UI thread the same way.
      if (ctl.InvokeRequired)
      {
        object[] args;
        args = new object[] { ctl, myBool };
        ctl.Invoke(new EnableTabDelegate(EnableTab), args);
        return;
      }
      ctl.Enabled = myBool;
    }
                
    #endregion  

   #endregion
   
    // NegociatorLive.cs Utilities -----------------------
    #region Recording

    private void addItemToRecord(string newFrequency, ListViewItem lvItem, string jobGUID,
      string myRecording, int offset1, int offset2)
    {
      // myRecording chooses the mode: "Change" only updates EPGRepeat on the existing job, "Add"
      // creates a job, and any other value edits job jobGUID.
      BTVScheduler scheduler = new BTVScheduler(objPara.HostName, objPara.Port);
      PropertyBagHelper itemBag = new PropertyBagHelper();
      string tempChannel="";
      string tempUnique="";
      string tempStation="";
      string tempStart="";
      int tempPriority=0;
      if (myRecording != "Change")
      {
        // Rows linked to an existing job take channel, unique ID, station and start from columns
        // 5-8 and start from that job's bag. Other rows build a new "EPG" bag from the row.
        if( jobGUID!="" )
        {
          tempChannel = lvItem.SubItems[5].Text;
          tempUnique = lvItem.SubItems[6].Text;
          tempStation = lvItem.SubItems[7].Text;
          tempStart = lvItem.SubItems[8].Text;
          itemBag = getBagHelperByGuid(jobGUID, scheduler);
        }
        else
        {
          tempChannel = lvItem.SubItems[1].Text;
          itemBag["DisplayTitle"] = Utils.myFormatToText (lvItem.SubItems[2].Text);
          itemBag["Title"] = itemBag["DisplayTitle"];  
          itemBag["EPGID"]= lvItem.SubItems[4+offset1].Text;
          itemBag["Duration"] = lvItem.SubItems[6].Text;
          // offset2 shifts the last three columns: 0 reads unique ID, station and start from
          // 12-14, and 2 reads them from 14-16.
          tempUnique= lvItem.SubItems[12+offset2].Text;
          tempStation = lvItem.SubItems[13+offset2].Text;
          tempStart = lvItem.SubItems[14+offset2].Text;
          itemBag["Rules"] = "EPG";
        }
        itemBag["EPGRepeat"] = newFrequency;
        itemBag["UniqueChannelID"] = tempUnique;
        itemBag["Channel"]=tempChannel;
        // DisplayedChannelID is set only when the unique channel ID is not 16 characters long.
        if (tempUnique.Length != 16)
        { itemBag["DisplayedChannelID"] = tempChannel;
        }
        itemBag["StationNumber"]=tempStation;
        // Only offset2 == 2 converts the start text with DateToStartDateTimeGMT; otherwise the
        // text is stored unchanged.
        if (offset2==2) itemBag["StartDateTime"]= Utils.DateToStartDateTimeGMT(tempStart);
        else itemBag["StartDateTime"]= tempStart;
        if (myRecording=="Add")
        {
          // A new GUID is used even when the bag was loaded from an existing job, so "Add" with a
          // jobGUID creates a second job. Priority 1 is used only when cbAddPriority is checked.
          itemBag["GUID"]=System.Guid.NewGuid().ToString();
          if (cbAddPriority.Checked) tempPriority=1;
          myAddRecordingJob( itemBag.ToPropertyBag(), tempPriority, scheduler);
        }
        else 
        { 
          myEditRecordingJob(jobGUID, itemBag.ToPropertyBag(), scheduler);
        }
      }
      else // Change
      { itemBag = getBagHelperByGuid(jobGUID, scheduler);
        // "Change" keeps everything from the stored job except the repeat frequency.
        itemBag["EPGRepeat"] = newFrequency;
        myEditRecordingJob(jobGUID, itemBag.ToPropertyBag(), scheduler);
      }
    }
              
    /// <summary>
    /// This overload works on a prepared bag. "Add" and edits convert Start into StartDateTime;
    /// "Change" either re-adds Manual jobs as new jobs or edits the others.
    /// </summary>
    private void addItemToRecord(PropertyBagHelper recHelper, string myRecording)
    {
      BTVScheduler scheduler = new BTVScheduler(objPara.HostName, objPara.Port);
      int tempPriority=0;
      if (myRecording != "Change")
      { 
        // Start is converted only when present but is always removed, so it never reaches the job
        // bag.
        if (recHelper["Start"] != "") recHelper["StartDateTime"] = Utils.DateToStartDateTimeGMT(recHelper["Start"]);
        recHelper.Remove("Start");
        // For unique IDs that are not 16 characters, the displayed channel and title are copied
        // from Channel and DisplayTitle.
        if (recHelper["UniqueChannelID"].Length!= 16)
        { 
          recHelper["DisplayedChannelID"]=recHelper["Channel"];
          recHelper["Title"]= recHelper["DisplayTitle"];
        }
        if (myRecording=="Add")
        { 
          recHelper["Rules"] = "EPG";
          recHelper["GUID"]=System.Guid.NewGuid().ToString();
          if (cbAddPriority.Checked) tempPriority=1;
          myAddRecordingJob( cleanupBag(recHelper), tempPriority, scheduler);
        }
        else 
        { 
          // Edits target ParentGUID when it is set, otherwise the bag's own GUID.
          if (recHelper["ParentGUID"]!="")
          {
            myEditRecordingJob(recHelper["ParentGUID"], cleanupBag(recHelper), scheduler);
          }
          else
          {
            myEditRecordingJob(recHelper["GUID"], cleanupBag(recHelper), scheduler);
          }
        }
      }
      else // Change
      { 
        if (recHelper["UniqueChannelID"].Length!= 16)
        { 
          recHelper["DisplayedChannelID"]=recHelper["Channel"];
        }
        // A Manual job is added as a new job with a fresh GUID and the fixed values below, not
        // edited in place.
        if (recHelper["Rules"]== "Manual")
        {
          recHelper["GUID"]=System.Guid.NewGuid().ToString();
          recHelper["TMSChannel"]= recHelper["Channel"];
          recHelper["DisplayTitle"]="Test";
          recHelper["Title"]="Test";
          recHelper["TimeParameterMilliseconds"]="0";
          recHelper["TimeParameterSecond"]="0";
          recHelper["RecordOnAnyChannel"]="false";
          if (cbAddPriority.Checked) tempPriority=1;
          // The Manual path passes false as cleanupBag's second argument; the other calls use the
          // one-argument form.
          myAddRecordingJob( cleanupBag(recHelper, false), tempPriority, scheduler);
        }
        else
        { 
          // Here StartDateTime is filled from Start only when StartDateTime is empty, and Start is
          // removed only in that case.
          if (recHelper["StartDateTime"]== "" && (recHelper["Start"] != ""))
          { recHelper["StartDateTime"] = Utils.DateToStartDateTimeGMT(recHelper["Start"]);
            recHelper.Remove("Start");
          }
          // Edits choose ParentGUID over GUID, as in the add/edit branch above.
          if (recHelper["ParentGUID"]!="")
          {
            myEditRecordingJob(recHelper["ParentGUID"], cleanupBag(recHelper), scheduler);
          }
          else
          {
            myEditRecordingJob(recHelper["GUID"], cleanupBag(recHelper), scheduler);
          }
        }
      }    
    }

    #endregion
   }
}
