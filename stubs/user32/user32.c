/*
 * Stand-in for the Windows user32 SendMessageA under Mono on Linux, as the ERP gateway
 * (pubICT.procTransServerClass.procTransThreadClass) declares it: DllImport("user32.dll",
 * EntryPoint = "SendMessageA"), sending its status lines (messages 1125-1127 with a
 * pubShowMsgStruct) to a window handle. No window here takes them: the message is dropped and
 * 0 is returned, as SendMessage returns for a message nobody processes.
 * Mono looks for libuser32.so beside the assemblies (out/bin/).
 */

int SendMessageA(void *hwnd, int msg, int wparam, void *lparam)
{
    (void)hwnd; (void)msg; (void)wparam; (void)lparam;
    return 0;
}
