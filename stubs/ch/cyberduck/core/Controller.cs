// Stand-in for the core library's Controller: the interface the program's controllers implement.
namespace ch.cyberduck.core
{
    public interface Controller
    {
    }
}
