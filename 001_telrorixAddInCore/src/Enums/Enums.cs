/*
 * Declares shared status enums: a two-value upload result, the stages of a document session
 * (download, open, watch for changes, upload, label printing, comparison, signing, certificate
 * choice), each with a Polish display text held in a DescriptionAttribute, and the statuses of a
 * multi-print job. No member has an explicit value, so each enum is numbered from 0 in declaration
 * order.
 */
using System.ComponentModel;

namespace telrorix.AddIn.Core.Enums
{
    /// <summary>
    /// OK is 0, so a default-initialised UploadStatus reads as OK, not ERROR.
    /// </summary>
    public enum UploadStatus
    {
        OK,
        ERROR
    }

    /// <summary>
    /// Values follow declaration order: START is 0, BLAD is 12, PODPIS_WYSLANIE is 20 and SUKCES is
    /// 26. Inserting a member anywhere but the end renumbers every later one, which breaks any
    /// stored or transmitted integer.
    /// </summary>
    public enum SyncState
    {
        [Description("Program uruchomiony")]
        START,
        [Description("Odczytywanie parametrów")]
        INICJALIZACJA_PARAMETROW,
        [Description("Pobieranie informacji o dokumencie")]
        POBIERANIE_INFORMACJI_O_DOKUMENCIE,
        [Description("Tworzenie miejsca na dokument")]
        TWORZENIE_MIEJSCA_NA_DOKUMENT,
        [Description("Pobieranie dokumentu z TELRORIX")]
        SCIAGANIE_DOKUMENTU,
        [Description("Zapisywanie dokumentu na dysku")]
        ZAPIS_DOKUMENTU,
        [Description("Otwieranie dokumentu")]
        OTWIERANIE_DOKUMENTU,
        [Description("Monitorowanie zmian w dokumencie")]
        MONITOROWANIE_ZMIAN_DOKUMENTU,
        [Description("Dokument został otworzony")]
        BEZCZYNNOSC,
        [Description("Weryfikacja zmian w dokumencie")]
        WYCHWYCONO_ZMIANE_DOKUMENTU,
        [Description("Wysyłanie dokumentu do TELRORIX")]
        WYSYLANIE_DOKUMENTU,
        [Description("Kończenie programu")]
        KONCZENIE_PROGRAMU,
        [Description("Wystąpił problem")]
        BLAD,
        [Description("Pobieranie informacji do drukowania")]
        POBIERANIE_INFORMACJI_DRUKOWANIE_ETYKIET,
        [Description("Drukowanie etykiet")]
        DRUKOWANIE_ETYKIET,
        [Description("Porównywanie dokumentów")]
        POROWNYWANIE_DOKUMENTOW,
        [Description("Pobieranie do porownywania dokumentów")]
        POBIERANIE_DO_POROWNYWANIA_DOKUMENTOW,
        [Description("Pobieranie danych do podpisu")]
        PODPIS_POBIERANIE_DANYCH,
        [Description("Przygotowanie podpisu")]
        PODPIS_PRZYGOTOWANIE,
        [Description("Składanie podpisu")]
        PODPIS_SKLADANIE,
        [Description("Wysyłanie podpisanych danych do TELRORIX")]
        PODPIS_WYSLANIE,

        [Description("Wyświetlenie listy certyfikatów systemowych")]
        USTAWIENIA_CERTYFIKAT_LISTA,      
        [Description("Wysyłanie informacji o wybranym certyfikacie do TELRORIX")]
        USTAWIENIA_CERTYFIKAT_WYSYLANIE,
        [Description("Uruchamianie modułu do podpisu")]
        PODPIS_INVOKE,
        [Description("")]
        WYBOR,
        [Description("Pobranie kodu PIN")]
        WYBOR_PIN,
        [Description("Zadanie wykonane pomyślnie")]
        SUKCES
    }

    /// <summary>
    /// Numbered 0 to 5 in order, so Pobieranie is what an unset field holds.
    /// </summary>
    public enum MultiPrintStatus
    {
        Pobieranie,
        Oczekiwanie,
        Drukowanie,
        Usunieto,
        Wydrukowano,
        Anulowano
    }
}
