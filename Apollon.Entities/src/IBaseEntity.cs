namespace Apollon.Entities
{
    using System;

    /// <summary>
    /// Creation and update dates that every entity carries; BaseBusinessObject copies them.
    /// </summary>
    public interface IBaseEntity
    {
        DateTime CreatedDate { get; set; }

        DateTime? UpdatedDate { get; set; }
    }
}
