namespace FarseerDemo6 {
    /// <summary>
    /// The main class.
    /// </summary>
    internal static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        private static void Main(string[] args) {
            // The using block disposes the game even if Run throws.
            using (DemoGame game = new DemoGame()) {
                game.Run();
            }
        }
    }
}
