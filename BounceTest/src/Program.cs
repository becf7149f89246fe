namespace BounceTest
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            // Disposal releases the game's resources even if Run throws.
            using (BounceTest game = new BounceTest())
            {
                // Blocks until the game exits.
                game.Run();
            }
        }
    }
}
