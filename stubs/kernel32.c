/*
 * Stand-in for the Windows host library kernel32.dll, for running under Mono on Linux.
 * Program.Main calls AttachConsole and AllocConsole before the console conversion; a program
 * started from a shell already writes to that shell, so both only report success.
 * Built into the output as libkernel32.so; App.config maps kernel32.dll to it.
 */
int AttachConsole(int dwProcessId)
{
    (void)dwProcessId;
    return 1;
}

int AllocConsole(void)
{
    return 1;
}
