namespace ch.iterate.mountainduck.windows.Services
{
    // Named by ApplicationPreferences.setFactories; this part of the program is not in this tree.
    public class ExplorerInfoService
    {
    }
}
