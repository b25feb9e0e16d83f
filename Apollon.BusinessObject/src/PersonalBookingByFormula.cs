namespace Apollon.BusinessObject
{
    /// <summary>
    /// Informations des repartition en revenus en fonctions des formules tarifaires
    /// </summary>
public class PersonalBookingByFormula
{
        /// <summary>
        /// The parameterless constructor allows the object to be created and then filled property
        /// by property.
        /// </summary>
        public PersonalBookingByFormula()
        {

        }

        /// <summary>
        /// Nom de la formule tarifaire
        /// </summary>
        public string RateType { get; set; }
        /// <summary>
        /// Nombre de courses effectué sur l'ensembles des formules tarifaires
        /// </summary>
        public int PersonalBookingsCount { get; set; }
        /// <summary>
        /// Pourcentage de course effectué par chaque formules en fonctions de l'ensemble des formules
        /// </summary>
        public decimal PercentagePersonalBookingsCountOverTotal { get; set; }
        /// <summary>
        /// Revenu par formule
        /// </summary>
        public decimal Revenue { get; set; }
        /// <summary>
        /// Pourcentage de revenu de chaque fomules sur l'ensemble des formules
        /// </summary>
        public decimal PercentageRevenueOverTotal { get; set; }


}
}
