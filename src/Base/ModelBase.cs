namespace GallaTor.DesignPatterns.Mvvm.Model;

/// <summary>
/// Base of the models that a view model is bound to
/// </summary>
public abstract class ModelBase
{
}
