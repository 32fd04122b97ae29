namespace Framework
{
    /// <summary>
    /// What the licence says about the running product.
    /// </summary>
    public sealed class ProductDetails
    {
        public ProductDetails(ApplicationState appState, string name)
        {
            AppState = appState;
            Name = name;
        }

        public ApplicationState AppState { get; private set; }

        public string Name { get; private set; }
    }
}
