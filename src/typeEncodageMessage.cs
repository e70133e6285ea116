/*
 * Names the kinds of content a line can encode; the names match the first field of the batch lines
 * in the tests.
 */
namespace PelteLix
{
    public enum typeEncodageMessage
    {
        url,
        message,
        vcard,
        mecard,
        calendar_event,
        tel,
        sms,
        mailto,
        geolocalisation
    }
}
