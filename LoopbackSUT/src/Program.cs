/*
 * Entry point that starts the adapter and blocks until it finishes.
 */
namespace LoopbackSUT
{
    class Program
    {
        static void Main(string[] args)
        {
            TriComm triComm = new TriComm();
            triComm.Run();
        }
    }
}
