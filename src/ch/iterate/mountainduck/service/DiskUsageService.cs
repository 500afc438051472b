namespace ch.iterate.mountainduck.service
{
    // Named by ApplicationPreferences.setFactories; this part of the program is not in this tree.
    public class DiskUsageService
    {
    }
}
