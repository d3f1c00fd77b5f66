/*
 * Internal status categories named after HTTP status classes, plus Other.
 */
namespace OnlineServicesClients
{
    internal enum StatusCategory { Informational, Success, Redirection, ClientError, ServerError, Other, };
}
