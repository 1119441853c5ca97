/*
 * Declares package states, each with display text. Each error state is the negation of the stage
 * it failed at, for example LabelError -3 against Label 3. Buffor is 0, and AddedByUser and
 * TransferredPartial have no error partner.
 */
using TorvoVel.Enums;

namespace TorvoVel.Shipment
{
    public enum PackageStates
    {
        [StringValue("Błąd raportu")]
        ReportError = -4,
        [StringValue("Błąd etykiety")]
        LabelError = -3,
        [StringValue("Błąd przesyłu")]
        TransferredError = -2,
        [StringValue("Błąd akceptacji")]
        AcceptedError = -1,
        [StringValue("Bufor")]
        Buffor = 0,
        [StringValue("Zaakceptowana")]
        Accepted = 1,
        [StringValue("Przesłana")]
        Transferred = 2,
        [StringValue("Pobrano etykietę")]
        Label = 3,
        [StringValue("Pobrano raport")]
        Report = 4,
        [StringValue("Dodana z UI")]
        AddedByUser = 5,
        [StringValue("Przesłana częściowo")]
        TransferredPartial = 6
    }
}
