using System;
using ABARCODELib;
using ABARCODELib.Stubs;

// Users write `new ActiveBC()`, which needs the control registered as a COM server on Windows;
// here the stand-in in stubs/ plays the control.
ActiveBC bc = new ActiveBCControl();
ActiveBCControl control = (ActiveBCControl)bc;

bc.AfterDraw += () => Console.WriteLine("AfterDraw");
bc.LButtonDown += (nFlags, x, y) => Console.WriteLine($"LButtonDown: nFlags={nFlags} x={x} y={y}");
_IActiveBCEvents_ClickEventHandler firstClick = () => Console.WriteLine("Click: first handler");
bc.Click += firstClick;
bc.Click += () => Console.WriteLine("Click: second handler");

Console.WriteLine("> DrawBarcodeToSize");
bc.DrawBarcodeToSize(0, 0, 2, 1, ENDIMENSIONS.dmInches);
Console.WriteLine("> click");
control.UserInput("Click");
Console.WriteLine("> left button down at (120, 45)");
control.UserInput("LButtonDown", 1, 120, 45);
Console.WriteLine("> remove the first Click handler, click again");
// Removal needs the same delegate instance, which is why the first handler was kept in firstClick;
// the next click prints only the second handler's line.
bc.Click -= firstClick;
control.UserInput("Click");

_ICustomActiveBC custom = (_ICustomActiveBC)bc;
int count = 0;
custom.GetBarcodesCount(ref count);
string[] names = new string[count];
for (int i = 0; i < count; i++)
{
    custom.GetBarcodesNames(i, ref names[i]);
}
Console.WriteLine($"{count} barcode types: {string.Join(", ", names)}");

((IDisposable)bc).Dispose();
