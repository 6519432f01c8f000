using GallaTor.Extensions;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace GallaTor.Winforms.Core;

/// <summary>
/// Proposer un DesignerActionList qui va générer les actions et récupérer les propriétés
/// </summary>
/// <remarks>
/// En général un DesignerActionList se crée sur un typage Component
/// Mais avec ce composant, on propose de typer le DesignerActionList au type enfant pour éviter les acrobaties de typage
/// sur les contrôles
/// </remarks>
public class GenericDesignerActionList<T> : DesignerActionList where T : IComponent
{
    /// <summary>
    /// The base constructor runs before this check, so a null component reaches DesignerActionList
    /// first.
    /// </summary>
    public GenericDesignerActionList(T component) : base(component)
    {
        ArgumentNullException.ThrowIfNull(component);
    }

    /// <summary>
    /// Le contrôle portant cette propriété
    /// </summary>
    public new T Component => (T)base.Component;

    /// <summary>
    /// Affecter une valeur à la propriété nommée du composant
    /// </summary>
    protected void SetValue(object? value, [CallerMemberName] string propertyName = "")
    {
        // CallerMemberName fills propertyName with the calling property's name, so a wrapper
        // property must share its name with the component property; an empty name finds nothing
        // and throws.
        PropertyDescriptor? properties = TypeDescriptor.GetProperties(Component)[propertyName];
        if (properties is null)
        {
            // The message names this action list's type, not the component's type.
            string sType = GetType().FullName ?? "UnknownType";
            throw new InvalidOperationException(CB_Winforms_Core.GenericDesignerActionList_GetPropertyDescriptor_Null.ToFormatInvariant(sType, propertyName));
        }
        // Setting through the PropertyDescriptor rather than directly lets the designer record the
        // change for undo and serialization.
        properties.SetValue(Component, value);
    }
}
