/*
 * Defines the moves between wizard screens, so screens ask for a step instead of switching views
 * themselves and pass the link list or chosen Link along. Selection passes true for
 * transitionInversed when it goes back to the scan.
 */
using ConfigLinkNetwork.Data;
using LinkCommunication.Communication;
using System.Collections.Generic;

namespace ConfigLinkNetwork
{
  public interface INavigator
  {
    void GoToScan(bool transitionInversed = false);
    void GoToDriverMissing(bool transitionInversed = false);
    void GoToDriverInstallation();
    void GoToSelection(List<Link> links, bool transitionInversed = false);
    void GoToNoDeviceDetected(bool transitionInversed = false);
    void GoToConfiguration(Link link, bool transitionInversed = false);
    void GoToPlatform(IManager commManager, Link link, bool transitionInversed = false); 
    void GoToFinish();
  }
}
