/*
 * Marks a property as a valid step in a Link<T> path; selectors through properties without it
 * throw ArgumentException.
 */
using System;

namespace FenteVel.BusinessObject.Link
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LinkAttribute : Attribute
    {
        public LinkAttribute()
        {
        }
    }
}
