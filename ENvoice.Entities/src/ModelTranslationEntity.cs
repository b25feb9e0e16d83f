namespace ENvoice.Entities
{
    /// <summary>
    /// Label of a pricing model in one culture.
    /// </summary>
    public class ModelTranslationEntity
    {
        public int ModelId { get; set; }

        public string Culture { get; set; }

        public string Label { get; set; }
    }
}
