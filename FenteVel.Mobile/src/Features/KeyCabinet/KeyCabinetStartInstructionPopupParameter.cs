namespace FenteVel.Mobile.Features.KeyCabinet
{
    /// <summary>
    /// The PIN code of the key cabinet and the instruction shown with it.
    /// </summary>
    public class KeyCabinetStartInstructionPopupParameter
    {
        public KeyCabinetStartInstructionPopupParameter(string pinCode, string instruction)
        {
            PinCode = pinCode;
            Instruction = instruction;
        }

        public string Instruction { get; }

        public string PinCode { get; }
    }
}
