using System;

namespace FenteVel.Entities.Attributes;

/// <summary>
/// Spécifie que la propriété est une donnée sensible. Cf Loi Informatique et Libertés
/// </summary>
[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
public sealed class SensitiveAttribute : System.Attribute
{ }
