using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VScope
{
  /// <summary>
  /// This panel can have other collapsible contained panels. Each of the contained 
  /// panels will only be allowed to expand one at a time. Target size of expanded 
  /// panel can be set and the container will take care of collapsing others
  /// when a panel in the container is expanding.
  /// </summary>
  [Designer(typeof(System.Windows.Forms.Design.ParentControlDesigner))] 
  public partial class ShapedExpandingPanelContainer : UserControl
  {
    //Internal list of contained panels
    List<ShapedExpandingPanel> listOfSubPanels = new List<ShapedExpandingPanel>();

    public ShapedExpandingPanelContainer()
    {
      InitializeComponent();
    }

    #region CONTROL EVENT SETUP

    protected override void OnLayout(LayoutEventArgs e)
    {
      // At design time the order comes from screen position and is written into each Tag. At run
      // time that stored order is used, so every child panel's Tag must hold an integer string, or
      // the compare throws.
      if (DesignMode)
      {
        SortPanelsByYLocation();
      }
      else
      {
        SortPanelsByTag();
      }
      LayoutSubpanels();

      base.OnLayout(e);
    }

    //New placement routine to support dynamically showing and hiding sub panels as needed
    private void LayoutSubpanels()
    {
      int contentWidth = ClientRectangle.Width - (Padding.Left + Padding.Right);

      this.SuspendLayout();


      Padding panelPadding = this.Padding;
      int nextChildTopYVal = panelPadding.Top;
      // -1 means no panel stretches. It is set only when there are at least two panels and the
      // last one has no expand button.
      int lastPanelThatMayGrowAlongYAxis = -1;

      //Look for and remember the last panel that may grow along the Y Axis. It will be displayed differently than the others
      if (listOfSubPanels.Count > 1)
      {
        ShapedExpandingPanel checkPanel = listOfSubPanels[listOfSubPanels.Count - 1];
        if (checkPanel.ExpandButtonVisible == false)
        {
          lastPanelThatMayGrowAlongYAxis = listOfSubPanels.Count - 1;
        }
      }

      for (int p = 0; p < listOfSubPanels.Count; p++)
      {
        ShapedExpandingPanel checkPanel = listOfSubPanels[p];
        if (p == lastPanelThatMayGrowAlongYAxis)
        { 
          checkPanel.Location = new Point(this.Padding.Left, nextChildTopYVal);

          // The stretching panel does not advance nextChildTopYVal. It is hidden unless it would
          // be taller than 10 pixels. Example: height 454, top 300 and Padding.Bottom 5 leave 154,
          // so the panel gets 149.
          int miniPanelHeight = 10;
          int remainingSpaceOnPanel = (this.ClientRectangle.Height - nextChildTopYVal);
          if (remainingSpaceOnPanel > (this.Padding.Bottom + miniPanelHeight))
          {
            int finalHeight = (remainingSpaceOnPanel - this.Padding.Bottom) ;
            checkPanel.Size = new Size(contentWidth, finalHeight);
            checkPanel.Visible = true;
          }
          else
          {
            checkPanel.Visible = false;
          }
        }
        else
        {
          checkPanel.Location = new Point(this.Padding.Left, nextChildTopYVal);
          checkPanel.Size = new Size(contentWidth, checkPanel.Size.Height);
          // Padding.Top also serves as the gap between stacked panels.
          nextChildTopYVal += checkPanel.Height + this.Padding.Top;
        }
      }

      this.ResumeLayout();
    }

    #endregion

    #region CHILD PANEL EVENT HANDLING

    private void resizingTimer_Tick(object sender, EventArgs e)
    {
      bool isFinalState = true;
      foreach (ShapedExpandingPanel currentPanel in listOfSubPanels)
      {
        // A panel that has not reached its final size returns false, which keeps the timer
        // running.
        if (currentPanel.ResizeTimerTick(true) == false)
        {
          isFinalState = false;
        }
      }
      // Layout is redone every tick so panels below a resizing one move with it.
      LayoutSubpanels();

      if (isFinalState)
      {
        //Stop processing timer event as panels have alredy reached their final state
        resizingTimer.Stop();
      }
    }

    private static Comparison<ShapedExpandingPanel> compareByTop = delegate (ShapedExpandingPanel a, ShapedExpandingPanel b) { return a.Top - b.Top; } ;

    //After an expanding panel is added to the list of subpanels or is moved its index in the list must be corrected
    private void SortPanelsByYLocation()
    {
      listOfSubPanels.Sort(compareByTop);
      int rank = 0;
      foreach (ShapedExpandingPanel iPanel in listOfSubPanels)
      {
        // The rank is stored as a string so compareByTag can restore this order at run time.
        iPanel.Tag = rank.ToString();
        rank++;
      }
    }

    private static Comparison<ShapedExpandingPanel> compareByTag = delegate (ShapedExpandingPanel a, ShapedExpandingPanel b) { int d1 = int.Parse(a.Tag.ToString()); int d2 = int.Parse(b.Tag.ToString()); return d1 - d2; } ;

    //After an expanding panel is added to the list of subpanels or is moved its index in the list must be corrected
    private void SortPanelsByTag()
    {
      listOfSubPanels.Sort(compareByTag);
    }

    protected override void OnControlRemoved(ControlEventArgs e)
    {
      if (e.Control is ShapedExpandingPanel)
      {
        ShapedExpandingPanel checkPanel = (ShapedExpandingPanel)e.Control;
        listOfSubPanels.Remove(checkPanel);
        if (!DesignMode)
        {
          checkPanel.ResizeButtonClicked -= childPanelResizeButton_Clicked;
        }
      }
      base.OnControlRemoved(e);
    }

    protected override void OnControlAdded(ControlEventArgs e)
    {
      base.OnControlAdded(e);

      if (e.Control is ShapedExpandingPanel)
      {
        ShapedExpandingPanel sep = (ShapedExpandingPanel)e.Control;
        listOfSubPanels.Add(sep);
        if (DesignMode == true)
        {
          // Design-time panels are only tracked and never wired to resize clicks.
          return; //If in design mode, we just need to know that contained expanding panels are added.
        }
        sep.ResizeButtonClicked += childPanelResizeButton_Clicked;
      }
    }

    //React when user clicks the expand or collapsed button of child panel
    private void childPanelResizeButton_Clicked(object sender, EventArgs e)
    {
      ShapedExpandingPanel clickedPanel = sender as ShapedExpandingPanel;

      for (int s = 0; s < listOfSubPanels.Count; s++)
      {
        ShapedExpandingPanel iPanel = listOfSubPanels[s];
        // The clicked panel's own state is left alone here; only the other expanded panels are set
        // collapsing.
        if (clickedPanel != iPanel)
        {
          if (iPanel.PanelState == ShapedExpandingPanel.PanelMode.EXPANDED)
          {
            iPanel.PanelState = ShapedExpandingPanel.PanelMode.COLLAPSING;
          }
        }
      }
      // Ticks every 20 ms until every panel reports its final state.
      resizingTimer.Start();
    }
    #endregion CHILD PANEL EVENT HANDLING
  }
}
