/*
 * Captures an incoming SSO callback request: the HTTP method, raw query string, parsed query and
 * form values, and the protocol. ToString formats all of it as text for logging. Login is not set
 * by the constructor and stays null until a caller assigns it.
 */
using FenteVel.BusinessObject.Sso;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FenteVel.BusinessObject.Account
{
    public class SsoCallbackParameter
    {
        public string Method { get; set; }
        public string QueryString { get; set; }
        public IEnumerable<KeyValuePair<string, string[]>> Query { get; set; }
        public IEnumerable<KeyValuePair<string, string[]>> Form { get; set; }
        public SsoProtocol Protocol { get; set; }
        public Login Login { get; set; }

        public SsoCallbackParameter(string method, string queryString, IEnumerable<KeyValuePair<string, string[]>> query, IEnumerable<KeyValuePair<string, string[]>> form, SsoProtocol protocol)
        {
            Method = method;
            QueryString = queryString;
            Query = query;
            // The form is kept only for POST, compared case-insensitively so "post" keeps it too.
            // Any other method stores null.
            Form = "POST".Equals(method, System.StringComparison.InvariantCultureIgnoreCase) ? form : null;
            Protocol = protocol;
        }
        public override string ToString()
        {
            StringBuilder log = new StringBuilder();
            log.AppendLine("Method : " + Method);
            log.AppendLine("QueryString : " + QueryString);
            // Each key is followed by its values joined with spaces: {code:["abc"]},
            // {state:["x","y"]} gives "Query : code - abc state - x y".
            log.AppendLine("Query : " + string.Join(" ", Query.Select(firstLevel => firstLevel.Key + " - " + string.Join(" ", firstLevel.Value))));
            if ("POST".Equals(Method, System.StringComparison.InvariantCultureIgnoreCase))
            {
                // Uses the same POST test as the constructor, so Form is only read when it was
                // kept.
                log.AppendLine("Form : " + string.Join(" ", Form.Select(firstLevel => firstLevel.Key + " - " + string.Join(" ", firstLevel.Value))));
            }
            log.AppendLine(string.Format("{0} : {1}", nameof(Protocol), Protocol));
            return log.ToString();
        }
    }
}
