namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Base of every Create*ModelExt Args: the name that each model carries, and a hook that runs on
/// the finished model.
/// </summary>
/// <typeparam name="T">The model these Args convert to</typeparam>
public class ModelArgs<T>
{
    /// <summary>
    /// The model's name. Like every string in the Args, it starts as an empty string.
    /// </summary>
    public string name { get; set; } = "";

    /// <summary>
    /// Runs last in the conversion, once every field of the model is set. Does nothing unless the
    /// Args override it.
    /// </summary>
    internal virtual void OnCreate(T result)
    {
    }
}
