namespace ch.iterate.mountainduck.windows.Controller
{
    // Named by ApplicationPreferences.setFactories; this part of the program is not in this tree.
    public class RegionServiceController
    {
    }
}
