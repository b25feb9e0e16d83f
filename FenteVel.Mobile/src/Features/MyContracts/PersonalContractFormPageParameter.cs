using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.Manager;

namespace FenteVel.Mobile.Features.MyContracts;

/// <summary>
/// Les paramètres de la page de formulaire du contrat personnel.
/// </summary>
public class PersonalContractFormPageParameter
{
  /// <summary>
  /// Initialise une nouvelle instance de la classe <see cref="PersonalContractFormPageParameter" />.
  /// </summary>
  /// <param name="contractEditor">L'éditeur du contrat.</param>
  public PersonalContractFormPageParameter(EditorManager<Contract> contractEditor)
  {
    // The form page edits this editor; the caller decides afterwards whether to apply or cancel
    // the changes.
    ContractEditor = contractEditor;
  }

  /// <summary>
  /// L'éditeur du contrat.
  /// </summary>
  public EditorManager<Contract> ContractEditor { get; }
}
