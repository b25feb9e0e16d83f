using Apollon.BusinessObject;


namespace FenteVel.BusinessObject.Statistics
{
    /// <summary>
    /// The SaturationsExportExtended <br></br>
    /// Use to export saturations stat to csv
    /// </summary>
    public class SaturationsExportExtended : SaturationsExport
    {
        /// <summary>
        /// The ParkingName
        /// </summary>
        public string ParkingName { get; set; }

        /// <summary>
        /// default constructor with saturations export
        /// </summary>
        public SaturationsExportExtended(SaturationsExport saturationsExport)
        {
            // The base export's fields are copied one by one; ParkingName is left null for the
            // caller to fill, and any field added to the base class must also be copied here or it
            // will be empty in the export.
            DailyMaxVehicles = saturationsExport.DailyMaxVehicles;
            DailyMaxActiveVehicles = saturationsExport.DailyMaxActiveVehicles;
            DailyMaxSimultaneousUsedVehicles = saturationsExport.DailyMaxSimultaneousUsedVehicles;
            Date = saturationsExport.Date;
            LormevexLocationId = saturationsExport.LormevexLocationId;
        }
    }
}
