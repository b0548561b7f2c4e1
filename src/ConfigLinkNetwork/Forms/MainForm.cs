using ConfigLinkNetwork.Data;
using ConfigLinkNetwork.Screens;
using LinkCommunication.Communication;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ConfigLinkNetwork.Forms
{
  /// <summary>
  /// The wizard's window: shows one screen at a time and slides the next one in.
  /// </summary>
  public class MainForm : Form, INavigator
  {
    private const int SLIDE_STEP = 50;

    private readonly Timer _slideTimer = new Timer { Interval = 15 };
    private Control _current;
    private Control _leaving;
    private int _direction;

    public MainForm()
    {
      Text = "ConfigLinkNetwork";
      ClientSize = new Size(500, 500);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      StartPosition = FormStartPosition.CenterScreen;
      BackColor = SystemColors.Window;
      _slideTimer.Tick += (sender, e) => Slide();
      Show(new Welcome(this), false);
    }

    #region INavigator

    public void GoToScan(bool transitionInversed = false)
    {
      Show(new Scan(this), transitionInversed);
    }

    public void GoToDriverMissing(bool transitionInversed = false)
    {
      Show(new DriverMissing(this), transitionInversed);
    }

    public void GoToDriverInstallation()
    {
      Show(new DriverInstallation(this), false);
    }

    public void GoToSelection(List<Link> links, bool transitionInversed = false)
    {
      Show(new Selection(this, links), transitionInversed);
    }

    public void GoToNoDeviceDetected(bool transitionInversed = false)
    {
      Show(new NoDevice(this), transitionInversed);
    }

    public void GoToConfiguration(Link link, bool transitionInversed = false)
    {
      Show(new Configuration(this, link), transitionInversed);
    }

    /// <summary>
    /// The program has no platform screen: the connection handed on is closed and Finish shows.
    /// </summary>
    public void GoToPlatform(IManager commManager, Link link, bool transitionInversed = false)
    {
      commManager.Close();
      Show(new Finish(this), transitionInversed);
    }

    public void GoToFinish()
    {
      Show(new Finish(this), false);
    }

    #endregion

    #region Transition

    /// <summary>
    /// Puts the screen beside the current one, on the right (on the left when inversed), then slides
    /// both until it fills the window; the old screen is then disposed.
    /// </summary>
    private void Show(Control screen, bool transitionInversed)
    {
      EndSlide();
      _leaving = _current;
      _current = screen;
      _direction = transitionInversed ? -1 : 1;
      screen.Location = new Point(_leaving == null ? 0 : _direction * ClientSize.Width, 0);
      Controls.Add(screen);
      if (_leaving != null)
      {
        _slideTimer.Start();
      }
    }

    private void Slide()
    {
      _current.Left -= _direction * SLIDE_STEP;
      _leaving.Left -= _direction * SLIDE_STEP;
      if (_current.Left * _direction <= 0)
      {
        EndSlide();
      }
    }

    private void EndSlide()
    {
      _slideTimer.Stop();
      if (_leaving != null)
      {
        _current.Left = 0;
        Controls.Remove(_leaving);
        _leaving.Dispose();
        _leaving = null;
      }
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        _slideTimer.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
