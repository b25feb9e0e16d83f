namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Classe permettant de stocker les coordonnées d'une emplacement.
    /// </summary>
    public class Coordinate
    {
        /// <summary>
        /// Obtient ou définit la longitude utilisée pour calculer une zone géographique.
        /// </summary>
        public double Longitude
        {
            get;
            set;
        }

        /// <summary>
        /// Obtient ou définit la latitude utilisée pour calculer une zone géographique.
        /// </summary>
        public double Latitude
        {
            get;
            set;
        }

        /// <summary>
        /// Coordinate
        /// </summary>
        public Coordinate()
        {
        }

        /// <summary>
        /// Constructor that initializes the longitude and latitude
        /// </summary>
        /// <param name="longitude"></param>
        /// <param name="latitude"></param>
        public Coordinate(double longitude, double latitude)
        {
            // Argument order is longitude first, then latitude, the reverse of the usual spoken
            // order; swapped arguments compile silently.
            this.Longitude = longitude;
            this.Latitude = latitude;
        }
    }
}
