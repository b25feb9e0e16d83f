/*
 * Maps a territory zone between the business layer and TerritoryControlEntity, whose perimeter is
 * stored as a NetTopologySuite polygon. The entity constructor copies each polygon vertex into the
 * Perimeter list. CreateEntity rebuilds a polygon with SRID 4326 from that list, makes its shell
 * counterclockwise, and turns an empty organization id into null.
 */
using FenteVel.BusinessObject.Resources.TerritoryControl;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using NetTopologySuite;
using NetTopologySuite.Geometries;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Zone di ingresso base
    /// </summary>
    public class TerritoryControl : BaseBusinessObject<TerritoryControlEntity>
    {
        public Guid Id { get; set; }

        [Display(Name = "Name_Display", ResourceType = typeof(TerritoryControlResource))]
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(TerritoryControlResource))]
        [StringLength(250, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(TerritoryControlResource))]
        public string Name { get; set; }

        [Display(Name = "Description_Display", ResourceType = typeof(TerritoryControlResource))]
        [StringLength(250, ErrorMessageResourceName = "Description_Length", ErrorMessageResourceType = typeof(TerritoryControlResource))]
        public string Description { get; set; }

        public List<Coordinate> Perimeter { get; set; }

        [Display(Name = "OrganizationId_Display", ResourceType = typeof(TerritoryControlResource))]
        [Required(ErrorMessageResourceName = "OrganizationId_Required", ErrorMessageResourceType = typeof(TerritoryControlResource))]
        public Guid? OrganizationId { get; set; }

        public string OrganizationName { get; set; }

        public Guid SiteId { get; set; }
        public Site Site { get; set; }

        #region Costruttori

        /// <summary>
        /// Costruttore
        /// </summary>
        public TerritoryControl()
        {
            ValidationService = new TerritoryControlValidation();
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="entity">Entity</param>
        public TerritoryControl(TerritoryControlEntity entity)
            : base(entity)
        {
            ValidationService = new TerritoryControlValidation();

            Id = entity.Id;
            Name = entity.Name;
            Description = entity.Description;

            Perimeter = new List<Coordinate>();
            // Polygon.Coordinates yields every vertex, including the repeated closing point, so a
            // list read here stays a closed ring that CreateEntity can turn back into a polygon;
            // entity.Perimeter must not be null.
            entity.Perimeter.Coordinates.ToList().ForEach(coordinate =>
            {
                Perimeter.Add(new Coordinate(coordinate.X, coordinate.Y));
            });

            OrganizationId = entity.OrganizationId;
            SiteId = entity.SiteId;
        }

        #endregion

        #region IMapper<TerritoryControlEntity> Members

        /// <summary>
        /// Crea Entity
        /// </summary>
        /// <returns>Entity</returns>
        public override TerritoryControlEntity CreateEntity()
        {
            List<NetTopologySuite.Geometries.Coordinate> coordinates = new List<NetTopologySuite.Geometries.Coordinate>();
            Perimeter.ForEach(obj => 
            {
                // Longitude goes into X and Latitude into Y, the axis order NetTopologySuite uses
                // for SRID 4326 geographic coordinates.
                coordinates.Add(new NetTopologySuite.Geometries.Coordinate(obj.Longitude, obj.Latitude));
            });
            // CreatePolygon builds the shell as a LinearRing, which NetTopologySuite rejects
            // unless the points are empty or close on themselves and number at least four.
            var perimeter = NtsGeometryServices.Instance.CreateGeometryFactory(4326).CreatePolygon(coordinates.ToArray());
            // Reversing keeps the same ring with the opposite vertex order, so a clockwise square
            // A-B-C-D-A becomes A-D-C-B-A and passes IsCCW; Reverse returns a Geometry, hence the
            // cast back to Polygon.
            if (!perimeter.Shell.IsCCW)
            {
                perimeter = (Polygon)perimeter.Reverse();
            }
            // An OrganizationId of Guid.Empty is written as null, the same as a missing value, so
            // an unset id never reaches the entity as an all-zero Guid.
            TerritoryControlEntity result = new TerritoryControlEntity()
            {
                Id = Id,
                Name = Name,
                Description = Description,
                Perimeter = perimeter,
                OrganizationId = OrganizationId == null || OrganizationId == Guid.Empty ? null : OrganizationId,
                SiteId = SiteId
            };

            return result;
        }
        #endregion
    }
}
