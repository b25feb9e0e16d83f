/*
 * Turns one replication parameter row into display strings for a search list. The customer name
 * and launch date are looked up from the passed dictionaries by the first customer id in the row's
 * JSON list.
 */
using Apollon.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Apollon.BusinessObject
{
  public class PostParameterSearch
  {
    public PostParameterSearch()
    {

    }

    public PostParameterSearch(PostParameterEntity postParameter, Dictionary<short, DateTime?> launchDates, Dictionary<short, string> customers)
    {
      // Only the first id of the stored JSON list is kept, and an empty list makes First throw.
      short customerId = JsonSerializer.Deserialize<List<short>>(postParameter.PostCustomers).First();
      CustomerId = customerId;
      CustomerName = customers.ContainsKey(customerId) ? customers[customerId] : null;      
      StartDate = postParameter.CreatedDate.ToString("dd/MM/yyyy HH:mm:ss");
      // End date and duration stay empty while there is no update date, or the step is non-zero
      // and the run is not done. For example, Step 2 with Done false shows neither.
      EndDate = postParameter.UpdatedDate == null || (postParameter.Step != 0 && !postParameter.Done) ? String.Empty : postParameter.UpdatedDate.Value.ToString("dd/MM/yyyy HH:mm:ss");
      // The duration is UpdatedDate minus CreatedDate; "hh" prints only the hours part, so 26
      // hours shows as 02:00:00.
      Duration = postParameter.UpdatedDate == null || (postParameter.Step != 0 && !postParameter.Done) ? String.Empty : TimeSpan.FromSeconds((postParameter.UpdatedDate - postParameter.CreatedDate).Value.TotalSeconds).ToString("hh\\:mm\\:ss");
      // This is empty when the customer has no entry or its launch date is null.
      CustomerLaunchDate = launchDates.ContainsKey(customerId) && launchDates[customerId].HasValue ? launchDates[customerId].Value.ToString("dd/MM/yyyy") : string.Empty;      
      IsDone = postParameter.Done;
      Step = postParameter.Step;
      HasError = postParameter.HasError;
      PostStartDate = postParameter.PostStartDate.ToString("dd/MM/yyyy");
    }
    public int CustomerId { get; set; }
    public string CustomerName { get; set; }
    public string StartDate { get; set; }
    public string EndDate { get; set; }
    public string Duration { get; set; }
    public string CustomerLaunchDate { get; set; }
    
    public bool IsDone { get; set; }
    public int Step { get; set; }
    public bool HasError { get; set; }
    public string PostStartDate { get; set; }
  }

}
