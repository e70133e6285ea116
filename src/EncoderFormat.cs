/*
 * Builds the text payloads for contact cards, web links, phone calls, SMS, e-mail, map positions
 * and calendar events by joining strings. Each public method works alone, with no shared state.
 * Optional fields that are null or empty are left out. No value is escaped or encoded, so
 * separator characters inside a field, such as ';' in a MECARD value or '&' in a mail subject,
 * pass through unchanged.
 */
namespace PelteLix
{
    using System;

    public class EncoderFormat
    {
        /// <summary>
        /// Appends one "KEY:value;" segment for each non-empty field in a fixed order: N, ADR, up
        /// to four TEL, EMAIL, URL. The one-element array only serves as an accumulator. For
        /// example, Name "Ann" and Tel2 "555" with every other field empty give
        /// "MECARD:N:Ann;TEL:555;". With all fields empty the result is just "MECARD:".
        /// </summary>
        public string MeCard(string Name, string Adress, string Tel1, string Tel2, string Tel3, string Tel4, string Email, string Url)
        {
            string[] mecard = new string[] { "MECARD:" };
            if (!string.IsNullOrEmpty(Name))
            {
                mecard[0] = mecard[0] + "N:" + Name + ";";
            }
            if (!string.IsNullOrEmpty(Adress))
            {
                mecard[0] = mecard[0] + "ADR:" + Adress + ";";
            }
            if (!string.IsNullOrEmpty(Tel1))
            {
                mecard[0] = mecard[0] + "TEL:" + Tel1 + ";";
            }
            if (!string.IsNullOrEmpty(Tel2))
            {
                mecard[0] = mecard[0] + "TEL:" + Tel2 + ";";
            }
            if (!string.IsNullOrEmpty(Tel3))
            {
                mecard[0] = mecard[0] + "TEL:" + Tel3 + ";";
            }
            if (!string.IsNullOrEmpty(Tel4))
            {
                mecard[0] = mecard[0] + "TEL:" + Tel4 + ";";
            }
            if (!string.IsNullOrEmpty(Email))
            {
                mecard[0] = mecard[0] + "EMAIL:" + Email + ";";
            }
            if (!string.IsNullOrEmpty(Url))
            {
                mecard[0] = mecard[0] + "URL:" + Url + ";";
            }
            return mecard[0];
        }

        /// <summary>
        /// Builds a vCard with one "\n"-terminated property per non-empty field, between
        /// BEGIN:VCARD and END:VCARD, and writes no VERSION line. The output order is not the
        /// parameter order: ADR, fax, NOTE and URL come after the REV stamp.
        /// </summary>
        public string VCard(string FirstName, string LastName, string CorpName, string JobTitle, string TelCell, string TelHome, string Email, string Adress, string Note, string Url, string Fax)
        {
            string[] vcard = new string[] { "BEGIN:VCARD\n" };
            if (!string.IsNullOrEmpty(LastName) || !string.IsNullOrEmpty(FirstName))
            {
                // N is written when either name part is set, last name first. With only FirstName
                // "Ann", null formats as empty, so the line is "N: Ann" with a leading space.
                vcard[0] = vcard[0] + string.Format("N:{0} {1}\n", LastName, FirstName);
            }
            if (!string.IsNullOrEmpty(CorpName))
            {
                vcard[0] = vcard[0] + "ORG:" + CorpName + "\n";
            }
            if (!string.IsNullOrEmpty(JobTitle))
            {
                vcard[0] = vcard[0] + "TITLE:" + JobTitle + "\n";
            }
            if (!string.IsNullOrEmpty(TelCell))
            {
                vcard[0] = vcard[0] + "TEL;TYPE=CELL,VOICE:" + TelCell + "\n";
            }
            if (!string.IsNullOrEmpty(TelHome))
            {
                vcard[0] = vcard[0] + "TEL;TYPE=HOME,VOICE:" + TelHome + "\n";
            }
            if (!string.IsNullOrEmpty(Email))
            {
                vcard[0] = vcard[0] + "EMAIL;TYPE=PREF,INTERNET:" + Email + "\n";
            }
            if (!string.IsNullOrEmpty(DateTime.UtcNow.ToString("yyyyMMddTHHmmssZ")))
            {
                // REV is the current UTC time in the form yyyyMMddTHHmmssZ, so identical inputs
                // give different output from one call to the next.
                vcard[0] = vcard[0] + "REV:" + DateTime.UtcNow.ToString("yyyyMMddTHHmmssZ") + "\n";
            }
            if (!string.IsNullOrEmpty(Adress))
            {
                // Newlines in the address become ';' field separators and carriage returns are
                // dropped, after the two empty leading ADR fields. For example, "1 Main
                // St\r\nTown" becomes "ADR:;;1 Main St;Town".
                vcard[0] = vcard[0] + "ADR:;;" + Adress.Replace("\n", ";").Replace("\r", "") + "\n";
            }
            if (!string.IsNullOrEmpty(Fax))
            {
                vcard[0] = vcard[0] + "TEL;TYPE=FAX,WORK:" + Fax + "\n";
            }
            if (!string.IsNullOrEmpty(Note))
            {
                vcard[0] = vcard[0] + "NOTE:" + Note + "\n";
            }
            if (!string.IsNullOrEmpty(Url))
            {
                vcard[0] = vcard[0] + "URL:" + Url + "\n";
            }
            vcard[0] = vcard[0] + "END:VCARD";
            return vcard[0];
        }

        public string WebSite(string url)
        {
            if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                url = "http://" + url;
            }
            return url;
        }

        public string Tel(string NumTel)
        {
            // The number is appended unchanged, with no check on its digits.
            return ("Tel:" + NumTel);
        }

        public string SMSTO(string NumTel, string Message)
        {
            // Fields are joined with ':' and nothing is checked. An empty message leaves a
            // trailing colon.
            return ("SMSTO:" + NumTel + ":" + Message);
        }

        public string MailTO(string Email, string EmailCC, string EmailCCi, string Objet, string Corps)
        {
            // separator starts as '?' and switches to '&' once a query field is written, so only
            // the first field present gets '?'. With only Objet "Hi" and Corps "Yo", the result is
            // "MAILTO:" + Email + "?subject=Hi&body=Yo".
            string separator = "?";
            string mailto = "MAILTO:" + Email;
            if (!string.IsNullOrEmpty(EmailCC))
            {
                mailto = (mailto + separator + "cc=") + EmailCC;
                separator = "&";
            }
            if (!string.IsNullOrEmpty(EmailCCi))
            {
                mailto = (mailto + separator + "bcc=") + EmailCCi;
                separator = "&";
            }
            if (!string.IsNullOrEmpty(Objet))
            {
                mailto = (mailto + separator + "subject=") + Objet;
                separator = "&";
            }
            if (!string.IsNullOrEmpty(Corps))
            {
                // Body is the last field, so the separator does not need updating here.
                mailto = (mailto + separator + "body=") + Corps;
            }
            return mailto;
        }

        public string Geolocalisation(string latitude, string longitude)
        {
            // Coordinates arrive as strings and are joined unchanged, so the caller decides the
            // decimal format. "1.5" and "-2" give "geo:1.5,-2".
            return ("geo:" + latitude + "," + longitude);
        }

        /// <summary>
        /// Lines are joined with "\n" and the dates are written "yyyyMMddTHHmmss".
        /// </summary>
        public string Event(string EventName, DateTime DtStart, DateTime DtEnd)
        {
            // Dates are written without a zone suffix and without conversion, so DateTime.Kind is
            // not reflected. No VCALENDAR wrapper is added.
            return string.Join("\n", "BEGIN:VEVENT", "SUMMARY:" + EventName, "DTSTART:" + DtStart.ToString("yyyyMMddTHHmmss"), "DTEND:" + DtEnd.ToString("yyyyMMddTHHmmss"), "END:VEVENT");
        }
    }
}
