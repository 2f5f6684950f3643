namespace MhxyDemo.Logic {
    /// <summary>
    /// Image file formats; the Format attribute in the config files holds the int value, JPG 0
    /// and PNG 1.
    /// </summary>
    public enum Format {
        JPG,
        PNG,
    }
}
