using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ABARCODELib;
using ABARCODELib.Stubs;
using Xunit;

public class EventTests
{
    /// <summary>
    /// The order matches RaiseEach: the nine UserInput events, then AfterDraw from
    /// DrawBarcodeToSize, then ChangeSize from Resize, with the mouse ones at flags 8 and point
    /// (120, 45).
    /// </summary>
    static readonly string[] OneOfEach =
    {
        "LButtonDown(8,120,45)", "LButtonUp(8,120,45)", "MouseMove(8,120,45)", "LButtonDblClk(8,120,45)",
        "RButtonDblClk(8,120,45)", "RButtonDown(8,120,45)", "RButtonUp(8,120,45)", "Click", "DblClick",
        "AfterDraw", "ChangeSize",
    };

    /// <summary>Has the control raise each of its 11 events once, the mouse ones at (8, 120, 45).</summary>
    static void RaiseEach(ActiveBC bc)
    {
        ActiveBCControl control = (ActiveBCControl)bc;
        foreach (string name in new[] { "LButtonDown", "LButtonUp", "MouseMove", "LButtonDblClk", "RButtonDblClk", "RButtonDown", "RButtonUp", "Click", "DblClick" })
        {
            control.UserInput(name, 8, 120, 45);
        }
        bc.DrawBarcodeToSize(0, 0, 2, 1, ENDIMENSIONS.dmInches);
        ((_ICustomActiveBC)bc).Resize();
    }

    /// <summary>One handler for each event, added and removed with += and -=, logging what it gets.</summary>
    sealed class Handlers
    {
        public readonly List<string> Log = new List<string>();

        void Mouse(string name, int nFlags, int x, int y) => Log.Add($"{name}({nFlags},{x},{y})");
        void LButtonDown(int nFlags, int x, int y) => Mouse("LButtonDown", nFlags, x, y);
        void LButtonUp(int nFlags, int x, int y) => Mouse("LButtonUp", nFlags, x, y);
        void MouseMove(int nFlags, int x, int y) => Mouse("MouseMove", nFlags, x, y);
        void LButtonDblClk(int nFlags, int x, int y) => Mouse("LButtonDblClk", nFlags, x, y);
        void RButtonDblClk(int nFlags, int x, int y) => Mouse("RButtonDblClk", nFlags, x, y);
        void RButtonDown(int nFlags, int x, int y) => Mouse("RButtonDown", nFlags, x, y);
        void RButtonUp(int nFlags, int x, int y) => Mouse("RButtonUp", nFlags, x, y);
        void Click() => Log.Add("Click");
        void DblClick() => Log.Add("DblClick");
        void AfterDraw() => Log.Add("AfterDraw");
        void ChangeSize() => Log.Add("ChangeSize");

        /// <summary>
        /// Each += builds a new delegate from a method group, but delegates with the same method
        /// and target compare equal, so the -= in RemoveFrom matches what AddTo added.
        /// </summary>
        public void AddTo(ActiveBC bc)
        {
            bc.LButtonDown += LButtonDown; bc.LButtonUp += LButtonUp; bc.MouseMove += MouseMove;
            bc.LButtonDblClk += LButtonDblClk; bc.RButtonDblClk += RButtonDblClk; bc.RButtonDown += RButtonDown;
            bc.RButtonUp += RButtonUp; bc.Click += Click; bc.DblClick += DblClick;
            bc.AfterDraw += AfterDraw; bc.ChangeSize += ChangeSize;
        }

        public void RemoveFrom(ActiveBC bc)
        {
            bc.LButtonDown -= LButtonDown; bc.LButtonUp -= LButtonUp; bc.MouseMove -= MouseMove;
            bc.LButtonDblClk -= LButtonDblClk; bc.RButtonDblClk -= RButtonDblClk; bc.RButtonDown -= RButtonDown;
            bc.RButtonUp -= RButtonUp; bc.Click -= Click; bc.DblClick -= DblClick;
            bc.AfterDraw -= AfterDraw; bc.ChangeSize -= ChangeSize;
        }
    }

    // Removing the very last handler reaches Marshal.ReleaseComObject, which throws where there
    // is no COM, so every test keeps one handler added.

    [Fact]
    public void EachHandlerGetsItsOwnEventWithItsArgumentsUnchanged()
    {
        ActiveBC bc = new ActiveBCControl();
        Handlers a = new Handlers();
        a.AddTo(bc);

        RaiseEach(bc);

        // Assert.Equal compares position by position, so it also checks the order and that no
        // handler received another event's call.
        Assert.Equal(OneOfEach, a.Log);
    }

    [Fact]
    public void RemovingOneOfTwoHandlersLeavesTheOtherFiring()
    {
        ActiveBC bc = new ActiveBCControl();
        Handlers a = new Handlers(), b = new Handlers();
        a.AddTo(bc);
        // b stays subscribed so that removing a does not remove the last handler.
        b.AddTo(bc);

        a.RemoveFrom(bc);
        RaiseEach(bc);

        Assert.Empty(a.Log);
        Assert.Equal(OneOfEach, b.Log);
    }

    [Fact]
    public void TheSameHandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemoves()
    {
        ActiveBC bc = new ActiveBCControl();
        Handlers a = new Handlers(), b = new Handlers();
        b.AddTo(bc);
        a.AddTo(bc);
        a.AddTo(bc);

        RaiseEach(bc);
        // SelectMany doubles each entry in place, giving "Click", "Click" side by side, since both
        // registrations fire before the next event is raised.
        Assert.Equal(OneOfEach.SelectMany(e => new[] { e, e }), a.Log);

        a.Log.Clear();
        a.RemoveFrom(bc);
        RaiseEach(bc);
        Assert.Equal(OneOfEach, a.Log);

        a.Log.Clear();
        a.RemoveFrom(bc);
        RaiseEach(bc);
        Assert.Empty(a.Log);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedDoesNothing()
    {
        ActiveBC bc = new ActiveBCControl();
        Handlers a = new Handlers(), never = new Handlers();
        // This removal comes before any add, and it is repeated once a is subscribed; in neither
        // case may it disturb a's handlers.
        never.RemoveFrom(bc);
        a.AddTo(bc);

        never.RemoveFrom(bc);
        RaiseEach(bc);

        Assert.Equal(OneOfEach, a.Log);
    }

    /// <summary>Plays the runtime: a provider for the control with one Click handler, then dropped undisposed.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static void AddClickThroughADroppedProvider(ActiveBCControl control, Handlers a)
    {
        // NoInlining keeps the provider confined to this finished call, so nothing in the test
        // method still references it and GC.Collect can reclaim it.
        Type type = typeof(_IActiveBCEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        ((_IActiveBCEvents_Event)Activator.CreateInstance(type, control)).Click += () => a.Log.Add("Click");
    }

    [Fact]
    public void AProviderCollectedUndisposedUnadvisesItsSinks()
    {
        ActiveBCControl control = new ActiveBCControl();
        Handlers a = new Handlers();
        AddClickThroughADroppedProvider(control, a);

        // Collecting and then waiting for finalisers lets Cleanup unadvise the sink before Click
        // is raised; the ReleaseComObject call that then throws on the stub is swallowed.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        control.UserInput("Click");

        Assert.Empty(a.Log);
    }

    [Fact]
    public void DisposingTheControlUnadvisesEverySink()
    {
        ActiveBC bc = new ActiveBCControl();
        Handlers a = new Handlers(), b = new Handlers();
        a.AddTo(bc);
        b.AddTo(bc);

        ((IDisposable)bc).Dispose();
        // The stub's Dispose hands off to the provider's Dispose; the test expects both a's and
        // b's sinks to be unadvised after it.
        RaiseEach(bc);

        Assert.Empty(a.Log);
        Assert.Empty(b.Log);
    }
}
