/*
 * Shared constants for reaching a Firebird database server: default ports for the FB2 and FB4
 * servers, the default login credentials and the service names of the 32- and 64-bit servers.
 */
namespace MIRAVEL.Common.Interface.Database
{
  public static class FirebirdConst
  {
    public const int FB2_DEFAULT_PORT = 3050;
    public const int FB4_DEFAULT_PORT = 3052;
    public const string DEFAULT_USER_NAME = "SYSDBA";
    public const string DEFAULT_PASSWORD = "masterkey";

    public const string SERVICE_NAME_FB4_64 = "FirebirdServer64MIRAVEL";
    public const string SERVICE_NAME_FB4_32 = "FirebirdServer32MIRAVEL";
  }
}
