namespace TorvoVel.Customer.Implementation
{
    /// <summary>
    /// DTO dla zbioru danych związanych z Osobami prowadzącymi z kontrahentem rozmowy dotyczące bieżącej współpracy w ramach działalności.
    /// </summary>
    public class TradeManager : ITradeManager
    {
        /// <summary>
        /// Skrót od imienia i nazwiska.
        /// </summary>
        public string Acronym { get; set; }

        /// <summary>
        /// Identyfikator obiektu binarnego - załącznika.
        /// </summary>
        public int? BinaryDataId { get; set; }

        /// <summary>
        /// Nazwa komunatoru i numer.
        /// </summary>
        public string Communicator { get; set; }

        /// <summary>
        /// Adres email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Imie
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Identyfikator w źródle danych spoza systemu Subiekt GT.
        /// </summary>
        public int? ForeignId { get; set; }

        /// <summary>
        /// Identyfikator w systemie Subiekt GT.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Nazwisko
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Numer telefonu komórkowego
        /// </summary>
        public string MobilePhoneNumber { get; set; }

        /// <summary>
        /// Numer telefonu
        /// </summary>
        public string PhoneNumber { get; set; }
    }
}
