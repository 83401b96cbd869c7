/*
 * Stand-in for the Windows user32 SendMessage, which Mono does not provide on Linux. The
 * LORLEVEX controls MathTextBox, WatermarkTextBox and WatermarkComboBox send EM_SETCUEBANNER/CB_SETCUEBANNER with it
 * to show a cue banner. Windows Forms under Mono draws its own controls and has no native edit
 * window behind Handle that could take the message, so the message goes unhandled and the call
 * answers 0, as Windows does for a message a window does not handle.
 * ToolManagerStandalone.dll.config maps "user32.dll" to this library (libuser32stub.so).
 */
#include <stdint.h>

#define EXPORT __attribute__((visibility("default")))

EXPORT intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, const void *lparam)
{
    (void)hwnd; (void)msg; (void)wparam; (void)lparam;
    return 0;
}

EXPORT intptr_t SendMessageW(void *hwnd, int msg, intptr_t wparam, const void *lparam)
{
    return SendMessage(hwnd, msg, wparam, lparam);
}

EXPORT intptr_t SendMessageA(void *hwnd, int msg, intptr_t wparam, const void *lparam)
{
    return SendMessage(hwnd, msg, wparam, lparam);
}
