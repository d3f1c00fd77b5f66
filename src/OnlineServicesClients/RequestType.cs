/*
 * Request kinds with fixed numeric values: Get 0, Post 1, Delete 2.
 */
namespace OnlineServicesClients
{
    public enum RequestType { Get = 0, Post = 1, Delete = 2, };
}
