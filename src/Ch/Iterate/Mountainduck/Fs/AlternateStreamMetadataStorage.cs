namespace Ch.Iterate.Mountainduck.Fs
{
    // Named by ApplicationPreferences.setFactories; this part of the program is not in this tree.
    public class AlternateStreamMetadataStorage
    {
    }
}
