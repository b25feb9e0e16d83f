using System;

namespace FenteVel.Entities.Attributes;

/// <summary>
/// Spécifie que la propriété est une donnée qui ne doit pas passer par les paramètres d'assainissement des données
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class UnsanitizedDataAttribute : System.Attribute
{
    /// <summary>
    /// Spécifie que la propriété est une donnée qui ne doit pas passer par les paramètres d'assainissement des données
    /// </summary>
    public UnsanitizedDataAttribute() { }
}
