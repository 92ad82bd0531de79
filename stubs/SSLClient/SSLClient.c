/*
 * Stand-in for SSLClient.dll, the bank's SSL proxy (the secure channel between the client and the
 * bank on Windows, unlocked with the USB key's PIN), as the updater (026 MainOperImplement) and
 * IccCommon.SecurityChannel declare it: ABC_SetPin, ABC_SSLAppStart, ABC_SSLAppQuit.
 * Here there is no secure channel: the client talks to the server directly, so setting the PIN,
 * starting and quitting the proxy have nothing to do and succeed (return true).
 * Mono looks for libSSLClient.so beside the assemblies (out/bin/).
 */
int ABC_SetPin(const char *pinCode, unsigned int *ii)
{
    (void)pinCode; (void)ii;
    return 1;
}

int ABC_SSLAppStart(void)
{
    return 1;
}

int ABC_SSLAppQuit(void)
{
    return 1;
}
