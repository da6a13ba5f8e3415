/*
 * Keeps a module's zone and calendar setup in step with a fixed set of named layouts. SetLayout
 * detaches the change handler, writes a chosen pattern of 64 zones and 8 calendar programs into
 * the lists taken from the module's binding sources, then reattaches the handler. Each element
 * modification of the setup's InputFlag or InputGroup reaches CheckLayouts_OnElementModified
 * through a weakly held relay. That method compares zones 0 to 63 with every layout's zone pattern
 * and raises SetLayoutEvent with the matching layout, or with LayoutUnknown. GetZonePerArea
 * reports the largest number of connected zones found in any one of the four areas.
 */
using System;
using System.Linq;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;

/// <summary>
/// Wraps one BrowserModule. The constructor subscribes the layout check, the finalizer unsubscribes
/// it, and SetLayout detaches it while a layout is written. Every layout write and every layout
/// read goes through the two list objects fetched once in the constructor.
/// </summary>
public class TresTest
{
    /// <summary>
    /// Zone entries indexed by input number. The layout writers and the IsLayout checks address
    /// entries 0 to 63 directly, so the list must hold at least 64 entries. GetZonePerArea walks
    /// whatever Count the list reports.
    /// </summary>
    private ZoneList _zoneList;
    /// <summary>
    /// Calendar programs indexed by program number. Every layout writes programs 0 to 7, so at
    /// least eight entries are needed.
    /// </summary>
    private CalendarList _calendarList;
    /// <summary>
    /// Source of both lists and of the setup whose element events drive layout detection. SetLayout
    /// and the finalizer read it again to reach that setup.
    /// </summary>
    private BrowserModule _module;
    /// <summary>
    /// Points at a WeakHandler's Invoke rather than at this object. It is the one instance used by
    /// every += and -= in the class, in the constructor, SetLayout and the finalizer.
    /// </summary>
    private IndexedElementModifiedEventHandler _handler;
    /// <summary>
    /// Raised after each element modification of InputFlag or InputGroup, carrying the layout
    /// recognised from the current zones or LayoutUnknown. SetLayout raises nothing itself, so
    /// subscribers learn of a written layout only through a later modification event.
    /// </summary>
    public event EventHandler<TresLayoutEventArgs> SetLayoutEvent;

    /// <summary>
    /// Relays the zone edits of the setup to a test without keeping the test alive, so that its
    /// finalizer can run and unhook the handler.
    /// </summary>
    private sealed class WeakHandler
    {
        /// <summary>
        /// The setup's events hold the relay strongly, so the reference to the TresTest is weak to
        /// keep the relay from holding the TresTest reachable. Once the TresTest is collected,
        /// Target returns null.
        /// </summary>
        private readonly WeakReference _target;

        public WeakHandler(TresTest target)
        {
            _target = new WeakReference(target);
        }

        /// <summary>
        /// The signature matches IndexedElementModifiedEventHandler. Section and index are passed
        /// on, but the layout check ignores them and rescans every zone.
        /// </summary>
        public void Invoke(ByteArraySection section, int index)
        {
            // Target is read once into a local, and the local is a strong reference. The object
            // therefore cannot be collected between the null test and the call, as it could if
            // Target were read twice.
            TresTest target = _target.Target as TresTest;
            // Between the target becoming unreachable and its finalizer removing the handler,
            // events that arrive are dropped here.
            if (target != null)
                target.CheckLayouts_OnElementModified(section, index);
        }
    }

    /// <summary>
    /// Expects module.Setup.Setup to be a VilleggioSetupDataV8 and the binding sources' DataSource
    /// values to be a ZoneList and a CalendarList; any other type makes a cast throw
    /// InvalidCastException. The handler is attached last, so no layout check can run before both
    /// lists are in place.
    /// </summary>
    public TresTest(BrowserModule module)
    {
        // Stored first because the following lines reach the binding sources and the setup through
        // it.
        _module = module;
        // The binding source is used only to obtain its DataSource. The list is kept and the
        // source object itself is not stored.
        _zoneList = (ZoneList)new ZoneBindingSource(_module).DataSource;
        _calendarList = (CalendarList)new CalendarBindingSource(_module).DataSource;
        // The WeakHandler is reachable only through this delegate, so it lives as long as this
        // field or either event holds the delegate.
        _handler = new IndexedElementModifiedEventHandler(new WeakHandler(this).Invoke);
        ((VilleggioSetupDataV8)_module.Setup.Setup).InputFlag.OnElementModified += _handler;
        ((VilleggioSetupDataV8)_module.Setup.Setup).InputGroup.OnElementModified += _handler;
    }

    /// <summary>
    /// Runs on the finalizer thread once the TresTest is unreachable. Removing the handler here
    /// stops the setup from holding the dead relay. An exception leaving a finalizer ends the
    /// process, so the empty catch absorbs any failure, such as a module or setup that is null or
    /// already finalized itself.
    /// </summary>
    ~TresTest()
    {
        // The stored handler is the same delegate that was added, so removing it matches.
        try
        {
            ((VilleggioSetupDataV8)_module.Setup.Setup).InputFlag.OnElementModified -= _handler;
            ((VilleggioSetupDataV8)_module.Setup.Setup).InputGroup.OnElementModified -= _handler;
        }
        catch 
        { 
        }
    }

    /// <summary>
    /// Any OnElementModified raised while the writes run reaches no handler of this instance, so no
    /// layout check runs against a half-written set of zones. Removal and re-adding both use the
    /// stored delegate, so a handler attached once per event before the call is attached once per
    /// event after it.
    /// </summary>
    public void SetLayout(TresTestLayout layout)
    {
        ((VilleggioSetupDataV8)_module.Setup.Setup).InputFlag.OnElementModified -= _handler;
        ((VilleggioSetupDataV8)_module.Setup.Setup).InputGroup.OnElementModified -= _handler;

        // Values without a case here, such as LayoutUnknown, fall through with no writes, and the
        // handler is still reattached below.
        switch (layout)
        {
            // Each writer sets all 64 zones and all 8 calendar programs, so the result does not
            // depend on what the lists held before.
            case TresTestLayout.Layout2x2: SetLayout2x2(); break;
            case TresTestLayout.Layout4x2: SetLayout4x2(); break;
            case TresTestLayout.Layout4x4: SetLayout4x4(); break;
            case TresTestLayout.Layout8x2: SetLayout8x2(); break;
            case TresTestLayout.LayoutDefault_1: SetLayoutDefault_1(); break;
            case TresTestLayout.LayoutDefault_2: SetLayoutDefault_2(); break;
            case TresTestLayout.LayoutDefault_3: SetLayoutDefault_3(); break;
        }
        ((VilleggioSetupDataV8)_module.Setup.Setup).InputFlag.OnElementModified += _handler;
        ((VilleggioSetupDataV8)_module.Setup.Setup).InputGroup.OnElementModified += _handler;
    }

    /// <summary>
    /// Counts, for each area, the connected zones whose area flag reads true, then returns the
    /// largest of the four counts. Zone type is not checked, and a zone flagged in several areas
    /// counts in each of them. An empty list gives 0. Example: Layout4x2 gives area1 = 4 (zones
    /// 0-3), area2 = 4 (zones 4-7) and 0 for areas 3 and 4, so the result is 4. LayoutDefault_3
    /// gives 5, 5, 5 and 4, so the result is 5.
    /// </summary>
    public int GetZonePerArea()
    {
        int area1 = 0;
        int area2 = 0;
        int area3 = 0;
        int area4 = 0;

        // Walks the list's own Count rather than a fixed 64, so entries beyond 63 are counted too.
        for (int zone = 0; zone < _zoneList.Count; zone++)
        {
            // GetZoneInfo is used so that an area counts only when all four of its sub-flags are
            // set.
            ZoneInfo info = GetZoneInfo(zone);
            // Disconnected zones are skipped even though the layout writers give them area1.
            // Otherwise Layout2x2 would report 62 for area1 instead of 2.
            if (info.Connected)
            {
                if (info.Area1) area1++;
                if (info.Area2) area2++;
                if (info.Area3) area3++;
                if (info.Area4) area4++;
            }
        }

        // The nested Max calls pick the largest of the four counts. For LayoutDefault_1 every area
        // has 12 connected zones, so the result is 12.
        return Math.Max(Math.Max(area1, area2), Math.Max(area3, area4));
    }

    #region SetLayout 

    /// <summary>
    /// Zones 0-1 are connected in area1, zones 2-3 in area2, and zones 4-63 are disconnected.
    /// Programs 0-3 arm and disarm areas 1 and 2, and programs 4-7 are disabled.
    /// </summary>
    private void SetLayout2x2()
    {
        // The arguments after the zone number are connected, then area1 to area4. SetZone also
        // forces the zone type to Tres, which GetZone requires for a match.
        SetZone(0, true, true, false, false, false);
        SetZone(1, true, true, false, false, false);
        SetZone(2, true, false, true, false, false);
        SetZone(3, true, false, true, false, false);
        // Unused zones are written disconnected but with area1 set, the exact pattern the IsLayout
        // checks demand for them. Writing them with no area would make the layout read back as
        // LayoutUnknown.
        for (int zone = 4; zone < 64; zone++)
        {
            SetZone(zone, false, true, false, false, false);
        }

        // The arguments are enabled, program, function, hour, then area1 to area4. Each enabled
        // pair spans two hours, with minutes always 0: area1 arms at 22 and disarms at 0, and
        // area2 arms at 0 and disarms at 2.
        SetCalendar(true, 0, CalendarFunction.Arm, 22, true, false, false, false);
        SetCalendar(true, 1, CalendarFunction.Disarm, 0, true, false, false, false);
        SetCalendar(true, 2, CalendarFunction.Arm, 0, false, true, false, false);
        SetCalendar(true, 3, CalendarFunction.Disarm, 2, false, true, false, false);
        // Disabled programs end up with no days, because SetCalendar copies enabled into all seven
        // days, and with no areas. The Arm function and hour 0 are still stored.
        SetCalendar(false, 4, CalendarFunction.Arm, 0, false, false, false, false);
        SetCalendar(false, 5, CalendarFunction.Arm, 0, false, false, false, false);
        SetCalendar(false, 6, CalendarFunction.Arm, 0, false, false, false, false);
        SetCalendar(false, 7, CalendarFunction.Arm, 0, false, false, false, false);
    }

    /// <summary>
    /// Like Layout2x2 but with four zones per area: zones 0-3 in area1, zones 4-7 in area2 and
    /// zones 8-63 disconnected. The calendar programs are the same as in Layout2x2.
    /// </summary>
    private void SetLayout4x2()
    {
        SetZone(0, true, true, false, false, false);
        SetZone(1, true, true, false, false, false);
        SetZone(2, true, true, false, false, false);
        SetZone(3, true, true, false, false, false);
        SetZone(4, true, false, true, false, false);
        SetZone(5, true, false, true, false, false);
        SetZone(6, true, false, true, false, false);
        SetZone(7, true, false, true, false, false);
        // The disconnected range starts right after the last connected zone: 8 here, 4 in
        // Layout2x2, and 16 in the 4x4 and 8x2 layouts.
        for (int zone = 8; zone < 64; zone++)
        {
            SetZone(zone, false, true, false, false, false);
        }

        // Only areas 1 and 2, the areas that have zones in this layout, get enabled programs.
        SetCalendar(true, 0, CalendarFunction.Arm, 22, true, false, false, false);
        SetCalendar(true, 1, CalendarFunction.Disarm, 0, true, false, false, false);
        SetCalendar(true, 2, CalendarFunction.Arm, 0, false, true, false, false);
        SetCalendar(true, 3, CalendarFunction.Disarm, 2, false, true, false, false);
        SetCalendar(false, 4, CalendarFunction.Arm, 0, false, false, false, false);
        SetCalendar(false, 5, CalendarFunction.Arm, 0, false, false, false, false);
        SetCalendar(false, 6, CalendarFunction.Arm, 0, false, false, false, false);
        SetCalendar(false, 7, CalendarFunction.Arm, 0, false, false, false, false);
    }

    /// <summary>
    /// Sixteen connected zones, four in each area: 0-3 in area1, 4-7 in area2, 8-11 in area3 and
    /// 12-15 in area4. Zones 16-63 are disconnected, and all eight calendar programs are enabled,
    /// one arm/disarm pair per area.
    /// </summary>
    private void SetLayout4x4()
    {
        SetZone(0, true, true, false, false, false);
        SetZone(1, true, true, false, false, false);
        SetZone(2, true, true, false, false, false);
        SetZone(3, true, true, false, false, false);
        SetZone(4, true, false, true, false, false);
        SetZone(5, true, false, true, false, false);
        SetZone(6, true, false, true, false, false);
        SetZone(7, true, false, true, false, false);
        SetZone(8, true, false, false, true, false);
        SetZone(9, true, false, false, true, false);
        SetZone(10, true, false, false, true, false);
        SetZone(11, true, false, false, true, false);
        SetZone(12, true, false, false, false, true);
        SetZone(13, true, false, false, false, true);
        SetZone(14, true, false, false, false, true);
        SetZone(15, true, false, false, false, true);
        for (int zone = 16; zone < 64; zone++)
        {
            SetZone(zone, false, true, false, false, false);
        }

        SetCalendar(true, 0, CalendarFunction.Arm, 22, true, false, false, false);
        SetCalendar(true, 1, CalendarFunction.Disarm, 0, true, false, false, false);
        SetCalendar(true, 2, CalendarFunction.Arm, 0, false, true, false, false);
        SetCalendar(true, 3, CalendarFunction.Disarm, 2, false, true, false, false);
        // Areas 3 and 4 continue the two-hour stagger: area3 arms at 2 and disarms at 4, and area4
        // arms at 4 and disarms at 6.
        SetCalendar(true, 4, CalendarFunction.Arm, 2, false, false, true, false);
        SetCalendar(true, 5, CalendarFunction.Disarm, 4, false, false, true, false);
        SetCalendar(true, 6, CalendarFunction.Arm, 4, false, false, false, true);
        SetCalendar(true, 7, CalendarFunction.Disarm, 6, false, false, false, true);
    }

    /// <summary>
    /// Sixteen connected zones split over two areas, zones 0-7 in area1 and zones 8-15 in area2.
    /// The calendars are as in Layout2x2.
    /// </summary>
    private void SetLayout8x2()
    {
        SetZone(0, true, true, false, false, false);
        SetZone(1, true, true, false, false, false);
        SetZone(2, true, true, false, false, false);
        SetZone(3, true, true, false, false, false);
        SetZone(4, true, true, false, false, false);
        SetZone(5, true, true, false, false, false);
        SetZone(6, true, true, false, false, false);
        SetZone(7, true, true, false, false, false);
        SetZone(8, true, false, true, false, false);
        SetZone(9, true, false, true, false, false);
        SetZone(10, true, false, true, false, false);
        SetZone(11, true, false, true, false, false);
        SetZone(12, true, false, true, false, false);
        SetZone(13, true, false, true, false, false);
        SetZone(14, true, false, true, false, false);
        SetZone(15, true, false, true, false, false);
        for (int zone = 16; zone < 64; zone++)
        {
            SetZone(zone, false, true, false, false, false);
        }

        SetCalendar(true, 0, CalendarFunction.Arm, 22, true, false, false, false);
        SetCalendar(true, 1, CalendarFunction.Disarm, 0, true, false, false, false);
        SetCalendar(true, 2, CalendarFunction.Arm, 0, false, true, false, false);
        SetCalendar(true, 3, CalendarFunction.Disarm, 2, false, true, false, false);
        SetCalendar(false, 4, CalendarFunction.Arm, 0, false, false, false, false);
        SetCalendar(false, 5, CalendarFunction.Arm, 0, false, false, false, false);
        SetCalendar(false, 6, CalendarFunction.Arm, 0, false, false, false, false);
        SetCalendar(false, 7, CalendarFunction.Arm, 0, false, false, false, false);
    }

    /// <summary>
    /// Connected zones come in groups of four, one zone per area. From zone 12 some groups rotate
    /// the area order to area3, area4, area1, area2. Blocks 32-35, 44-47 and 56-63 are
    /// disconnected, and each area ends up with 12 connected zones.
    /// </summary>
    private void SetLayoutDefault_1()
    {
        SetZone(0, true, true, false, false, false);
        SetZone(1, true, false, true, false, false);
        SetZone(2, true, false, false, true, false);
        SetZone(3, true, false, false, false, true);

        SetZone(4, true, true, false, false, false);
        SetZone(5, true, false, true, false, false);
        SetZone(6, true, false, false, true, false);
        SetZone(7, true, false, false, false, true);

        SetZone(8, true, true, false, false, false);
        SetZone(9, true, false, true, false, false);
        SetZone(10, true, false, false, true, false);
        SetZone(11, true, false, false, false, true);

        SetZone(12, true, false, false, true, false);
        SetZone(13, true, false, false, false, true);
        SetZone(14, true, true, false, false, false);
        SetZone(15, true, false, true, false, false);

        SetZone(16, true, false, false, true, false);
        SetZone(17, true, false, false, false, true);
        SetZone(18, true, true, false, false, false);
        SetZone(19, true, false, true, false, false);

        SetZone(20, true, false, false, true, false);
        SetZone(21, true, false, false, false, true);
        SetZone(22, true, true, false, false, false);
        SetZone(23, true, false, true, false, false);

        SetZone(24, true, false, false, true, false);
        SetZone(25, true, false, false, false, true);
        SetZone(26, true, true, false, false, false);
        SetZone(27, true, false, true, false, false);

        SetZone(28, true, false, false, true, false);
        SetZone(29, true, false, false, false, true);
        SetZone(30, true, true, false, false, false);
        SetZone(31, true, false, true, false, false);

        // A disconnected block still carries area1, which is what IsLayoutDefault_1 demands for
        // these zones.
        SetZone(32, false, true, false, false, false);
        SetZone(33, false, true, false, false, false);
        SetZone(34, false, true, false, false, false);
        SetZone(35, false, true, false, false, false);

        SetZone(36, true, true, false, false, false);
        SetZone(37, true, false, true, false, false);
        SetZone(38, true, false, false, true, false);
        SetZone(39, true, false, false, false, true);

        SetZone(40, true, true, false, false, false);
        SetZone(41, true, false, true, false, false);
        SetZone(42, true, false, false, true, false);
        SetZone(43, true, false, false, false, true);

        SetZone(44, false, true, false, false, false);
        SetZone(45, false, true, false, false, false);
        SetZone(46, false, true, false, false, false);
        SetZone(47, false, true, false, false, false);

        SetZone(48, true, false, false, true, false);
        SetZone(49, true, false, false, false, true);
        SetZone(50, true, true, false, false, false);
        SetZone(51, true, false, true, false, false);

        SetZone(52, true, false, false, true, false);
        SetZone(53, true, false, false, false, true);
        SetZone(54, true, true, false, false, false);
        SetZone(55, true, false, true, false, false);

        SetZone(56, false, true, false, false, false);
        SetZone(57, false, true, false, false, false);
        SetZone(58, false, true, false, false, false);
        SetZone(59, false, true, false, false, false);
        SetZone(60, false, true, false, false, false);
        SetZone(61, false, true, false, false, false);
        SetZone(62, false, true, false, false, false);
        SetZone(63, false, true, false, false, false);

        // The same eight enabled calendar programs as in Layout4x4.
        SetCalendar(true, 0, CalendarFunction.Arm, 22, true, false, false, false);
        SetCalendar(true, 1, CalendarFunction.Disarm, 0, true, false, false, false);
        SetCalendar(true, 2, CalendarFunction.Arm, 0, false, true, false, false);
        SetCalendar(true, 3, CalendarFunction.Disarm, 2, false, true, false, false);
        SetCalendar(true, 4, CalendarFunction.Arm, 2, false, false, true, false);
        SetCalendar(true, 5, CalendarFunction.Disarm, 4, false, false, true, false);
        SetCalendar(true, 6, CalendarFunction.Arm, 4, false, false, false, true);
        SetCalendar(true, 7, CalendarFunction.Disarm, 6, false, false, false, true);
    }

    /// <summary>
    /// Connected groups are 0-11, 24-35 and 48-59, and zones 12-23, 36-47 and 60-63 are
    /// disconnected. Connected zones per area come out as 9, 8, 10 and 9, so GetZonePerArea returns
    /// 10 for this layout.
    /// </summary>
    private void SetLayoutDefault_2()
    {
        SetZone(0, true, true, false, false, false);
        SetZone(1, true, false, true, false, false);
        SetZone(2, true, false, false, true, false);
        SetZone(3, true, false, false, false, true);

        SetZone(4, true, true, false, false, false);
        SetZone(5, true, false, true, false, false);
        SetZone(6, true, false, false, true, false);
        SetZone(7, true, false, false, false, true);

        SetZone(8, true, true, false, false, false);
        SetZone(9, true, false, true, false, false);
        SetZone(10, true, false, false, true, false);
        SetZone(11, true, false, false, false, true);

        // Zones 12-23 form a disconnected block of twelve, where LayoutDefault_1 has rotated
        // connected groups.
        SetZone(12, false, true, false, false, false);
        SetZone(13, false, true, false, false, false);
        SetZone(14, false, true, false, false, false);
        SetZone(15, false, true, false, false, false);
        SetZone(16, false, true, false, false, false);
        SetZone(17, false, true, false, false, false);
        SetZone(18, false, true, false, false, false);
        SetZone(19, false, true, false, false, false);
        SetZone(20, false, true, false, false, false);
        SetZone(21, false, true, false, false, false);
        SetZone(22, false, true, false, false, false);
        SetZone(23, false, true, false, false, false);

        SetZone(24, true, true, false, false, false);
        SetZone(25, true, false, true, false, false);
        SetZone(26, true, false, false, true, false);
        SetZone(27, true, false, false, false, true);

        SetZone(28, true, true, false, false, false);
        SetZone(29, true, false, true, false, false);
        SetZone(30, true, false, false, true, false);
        SetZone(31, true, false, false, false, true);

        SetZone(32, true, true, false, false, false);
        SetZone(33, true, false, true, false, false);
        SetZone(34, true, false, false, true, false);
        SetZone(35, true, false, false, false, true);

        SetZone(36, false, true, false, false, false);
        SetZone(37, false, true, false, false, false);
        SetZone(38, false, true, false, false, false);
        SetZone(39, false, true, false, false, false);
        SetZone(40, false, true, false, false, false);
        SetZone(41, false, true, false, false, false);
        SetZone(42, false, true, false, false, false);
        SetZone(43, false, true, false, false, false);
        SetZone(44, false, true, false, false, false);
        SetZone(45, false, true, false, false, false);
        SetZone(46, false, true, false, false, false);
        SetZone(47, false, true, false, false, false);

        SetZone(48, true, false, false, true, false);
        SetZone(49, true, false, false, false, true);
        SetZone(50, true, true, false, false, false);
        SetZone(51, true, false, true, false, false);

        SetZone(52, true, false, false, true, false);
        SetZone(53, true, false, false, false, true);
        SetZone(54, true, true, false, false, false);
        SetZone(55, true, false, true, false, false);

        SetZone(56, true, false, false, true, false);
        SetZone(57, true, false, false, false, true);
        SetZone(58, true, true, false, false, false);
        SetZone(59, true, false, false, true, false);

        SetZone(60, false, true, false, false, false);
        SetZone(61, false, true, false, false, false);
        SetZone(62, false, true, false, false, false);
        SetZone(63, false, true, false, false, false);

        SetCalendar(true, 0, CalendarFunction.Arm, 22, true, false, false, false);
        SetCalendar(true, 1, CalendarFunction.Disarm, 0, true, false, false, false);
        SetCalendar(true, 2, CalendarFunction.Arm, 0, false, true, false, false);
        SetCalendar(true, 3, CalendarFunction.Disarm, 2, false, true, false, false);
        SetCalendar(true, 4, CalendarFunction.Arm, 2, false, false, true, false);
        SetCalendar(true, 5, CalendarFunction.Disarm, 4, false, false, true, false);
        SetCalendar(true, 6, CalendarFunction.Arm, 4, false, false, false, true);
        SetCalendar(true, 7, CalendarFunction.Disarm, 6, false, false, false, true);
    }

    /// <summary>
    /// Connected groups are 0-3, 18-21, 24-27 and 52-55, one zone per area, plus 33-35 covering
    /// areas 1 to 3. Every other zone is disconnected, and the calendars match the other default
    /// layouts.
    /// </summary>
    private void SetLayoutDefault_3()
    {
        SetZone(0, true, true, false, false, false);
        SetZone(1, true, false, true, false, false);
        SetZone(2, true, false, false, true, false);
        SetZone(3, true, false, false, false, true);

        SetZone(4, false, true, false, false, false);
        SetZone(5, false, true, false, false, false);
        SetZone(6, false, true, false, false, false);
        SetZone(7, false, true, false, false, false);
        SetZone(8, false, true, false, false, false);
        SetZone(9, false, true, false, false, false);
        SetZone(10, false, true, false, false, false);
        SetZone(11, false, true, false, false, false);
        SetZone(12, false, true, false, false, false);
        SetZone(13, false, true, false, false, false);
        SetZone(14, false, true, false, false, false);
        SetZone(15, false, true, false, false, false);
        SetZone(16, false, true, false, false, false);
        SetZone(17, false, true, false, false, false);

        SetZone(18, true, true, false, false, false);
        SetZone(19, true, false, true, false, false);
        SetZone(20, true, false, false, true, false);
        SetZone(21, true, false, false, false, true);

        SetZone(22, false, true, false, false, false);
        SetZone(23, false, true, false, false, false);

        SetZone(24, true, true, false, false, false);
        SetZone(25, true, false, true, false, false);
        SetZone(26, true, false, false, true, false);
        SetZone(27, true, false, false, false, true);

        SetZone(28, false, true, false, false, false);
        SetZone(29, false, true, false, false, false);
        SetZone(30, false, true, false, false, false);
        SetZone(31, false, true, false, false, false);
        SetZone(32, false, true, false, false, false);

        // A group of three, covering areas 1 to 3 only. Area4 gets no zone here, which is why it
        // has one connected zone fewer than the other areas.
        SetZone(33, true, true, false, false, false);
        SetZone(34, true, false, true, false, false);
        SetZone(35, true, false, false, true, false);

        SetZone(36, false, true, false, false, false);
        SetZone(37, false, true, false, false, false);
        SetZone(38, false, true, false, false, false);
        SetZone(39, false, true, false, false, false);
        SetZone(40, false, true, false, false, false);
        SetZone(41, false, true, false, false, false);
        SetZone(42, false, true, false, false, false);
        SetZone(43, false, true, false, false, false);
        SetZone(44, false, true, false, false, false);
        SetZone(45, false, true, false, false, false);
        SetZone(46, false, true, false, false, false);
        SetZone(47, false, true, false, false, false);
        SetZone(48, false, true, false, false, false);
        SetZone(49, false, true, false, false, false);
        SetZone(50, false, true, false, false, false);
        SetZone(51, false, true, false, false, false);

        SetZone(52, true, true, false, false, false);
        SetZone(53, true, false, true, false, false);
        SetZone(54, true, false, false, true, false);
        SetZone(55, true, false, false, false, true);

        SetZone(56, false, true, false, false, false);
        SetZone(57, false, true, false, false, false);
        SetZone(58, false, true, false, false, false);
        SetZone(59, false, true, false, false, false);
        SetZone(60, false, true, false, false, false);
        SetZone(61, false, true, false, false, false);
        SetZone(62, false, true, false, false, false);
        SetZone(63, false, true, false, false, false);

        SetCalendar(true, 0, CalendarFunction.Arm, 22, true, false, false, false);
        SetCalendar(true, 1, CalendarFunction.Disarm, 0, true, false, false, false);
        SetCalendar(true, 2, CalendarFunction.Arm, 0, false, true, false, false);
        SetCalendar(true, 3, CalendarFunction.Disarm, 2, false, true, false, false);
        SetCalendar(true, 4, CalendarFunction.Arm, 2, false, false, true, false);
        SetCalendar(true, 5, CalendarFunction.Disarm, 4, false, false, true, false);
        SetCalendar(true, 6, CalendarFunction.Arm, 4, false, false, false, true);
        SetCalendar(true, 7, CalendarFunction.Disarm, 6, false, false, false, true);
    }

    #endregion

    #region IsLayout

    /// <summary>
    /// True only when every zone 0-63 matches the pattern written by SetLayout2x2, returning at the
    /// first mismatch. Calendar programs are not compared, so a changed calendar still reads as
    /// this layout.
    /// </summary>
    private bool IsLayout2x2()
    {
        if (!GetZone(0, true, true, false, false, false)) return false;
        if (!GetZone(1, true, true, false, false, false)) return false;
        if (!GetZone(2, true, false, true, false, false)) return false;
        if (!GetZone(3, true, false, true, false, false)) return false;
        for (int zone = 4; zone < 64; zone++)
        {
            if (!GetZone(zone, false, true, false, false, false)) return false;
        }

        // Reached only after all 64 zones passed. Zones beyond 63 in a longer list are never
        // examined.
        return true;
    }

    /// <summary>
    /// Zone pattern of SetLayout4x2. It differs from Layout2x2 at zone 2, which is area1 here.
    /// </summary>
    private bool IsLayout4x2()
    {
        if (!GetZone(0, true, true, false, false, false)) return false;
        if (!GetZone(1, true, true, false, false, false)) return false;
        if (!GetZone(2, true, true, false, false, false)) return false;
        if (!GetZone(3, true, true, false, false, false)) return false;
        if (!GetZone(4, true, false, true, false, false)) return false;
        if (!GetZone(5, true, false, true, false, false)) return false;
        if (!GetZone(6, true, false, true, false, false)) return false;
        if (!GetZone(7, true, false, true, false, false)) return false;
        for (int zone = 8; zone < 64; zone++)
        {
            if (!GetZone(zone, false, true, false, false, false)) return false;
        }

        return true;
    }

    /// <summary>
    /// Zone pattern of SetLayout4x4. Zones 8-15 must be connected in areas 3 and 4, which separates
    /// it from Layout4x2.
    /// </summary>
    private bool IsLayout4x4()
    {
        if (!GetZone(0, true, true, false, false, false)) return false;
        if (!GetZone(1, true, true, false, false, false)) return false;
        if (!GetZone(2, true, true, false, false, false)) return false;
        if (!GetZone(3, true, true, false, false, false)) return false;
        if (!GetZone(4, true, false, true, false, false)) return false;
        if (!GetZone(5, true, false, true, false, false)) return false;
        if (!GetZone(6, true, false, true, false, false)) return false;
        if (!GetZone(7, true, false, true, false, false)) return false;
        if (!GetZone(8, true, false, false, true, false)) return false;
        if (!GetZone(9, true, false, false, true, false)) return false;
        if (!GetZone(10, true, false, false, true, false)) return false;
        if (!GetZone(11, true, false, false, true, false)) return false;
        if (!GetZone(12, true, false, false, false, true)) return false;
        if (!GetZone(13, true, false, false, false, true)) return false;
        if (!GetZone(14, true, false, false, false, true)) return false;
        if (!GetZone(15, true, false, false, false, true)) return false;
        for (int zone = 16; zone < 64; zone++)
        {
            if (!GetZone(zone, false, true, false, false, false)) return false;
        }

        return true;
    }

    /// <summary>
    /// Zone pattern of SetLayout8x2. Zones 4-7 must be in area1, which separates it from the 4x2
    /// and 4x4 patterns.
    /// </summary>
    private bool IsLayout8x2()
    {
        if (!GetZone(0, true, true, false, false, false)) return false;
        if (!GetZone(1, true, true, false, false, false)) return false;
        if (!GetZone(2, true, true, false, false, false)) return false;
        if (!GetZone(3, true, true, false, false, false)) return false;
        if (!GetZone(4, true, true, false, false, false)) return false;
        if (!GetZone(5, true, true, false, false, false)) return false;
        if (!GetZone(6, true, true, false, false, false)) return false;
        if (!GetZone(7, true, true, false, false, false)) return false;
        if (!GetZone(8, true, false, true, false, false)) return false;
        if (!GetZone(9, true, false, true, false, false)) return false;
        if (!GetZone(10, true, false, true, false, false)) return false;
        if (!GetZone(11, true, false, true, false, false)) return false;
        if (!GetZone(12, true, false, true, false, false)) return false;
        if (!GetZone(13, true, false, true, false, false)) return false;
        if (!GetZone(14, true, false, true, false, false)) return false;
        if (!GetZone(15, true, false, true, false, false)) return false;
        for (int zone = 16; zone < 64; zone++)
        {
            if (!GetZone(zone, false, true, false, false, false)) return false;
        }

        return true;
    }

    /// <summary>
    /// Checks zones 0-63 against the pattern written by SetLayoutDefault_1, group by group.
    /// </summary>
    private bool IsLayoutDefault_1()
    {
        if (!GetZone(0, true, true, false, false, false)) return false;
        if (!GetZone(1, true, false, true, false, false)) return false;
        if (!GetZone(2, true, false, false, true, false)) return false;
        if (!GetZone(3, true, false, false, false, true)) return false;

        if (!GetZone(4, true, true, false, false, false)) return false;
        if (!GetZone(4, true, true, false, false, false)) return false;
        if (!GetZone(5, true, false, true, false, false)) return false;
        if (!GetZone(6, true, false, false, true, false)) return false;
        if (!GetZone(7, true, false, false, false, true)) return false;

        if (!GetZone(8, true, true, false, false, false)) return false;
        if (!GetZone(9, true, false, true, false, false)) return false;
        if (!GetZone(10, true, false, false, true, false)) return false;
        if (!GetZone(11, true, false, false, false, true)) return false;

        if (!GetZone(12, true, false, false, true, false)) return false;
        if (!GetZone(13, true, false, false, false, true)) return false;
        if (!GetZone(14, true, true, false, false, false)) return false;
        if (!GetZone(15, true, false, true, false, false)) return false;

        if (!GetZone(16, true, false, false, true, false)) return false;
        if (!GetZone(17, true, false, false, false, true)) return false;
        if (!GetZone(18, true, true, false, false, false)) return false;
        if (!GetZone(19, true, false, true, false, false)) return false;

        if (!GetZone(20, true, false, false, true, false)) return false;
        if (!GetZone(21, true, false, false, false, true)) return false;
        if (!GetZone(22, true, true, false, false, false)) return false;
        if (!GetZone(23, true, false, true, false, false)) return false;

        if (!GetZone(24, true, false, false, true, false)) return false;
        if (!GetZone(25, true, false, false, false, true)) return false;
        if (!GetZone(26, true, true, false, false, false)) return false;
        if (!GetZone(27, true, false, true, false, false)) return false;

        if (!GetZone(28, true, false, false, true, false)) return false;
        if (!GetZone(29, true, false, false, false, true)) return false;
        if (!GetZone(30, true, true, false, false, false)) return false;
        if (!GetZone(31, true, false, true, false, false)) return false;

        if (!GetZone(32, false, true, false, false, false)) return false;
        if (!GetZone(33, false, true, false, false, false)) return false;
        if (!GetZone(34, false, true, false, false, false)) return false;
        if (!GetZone(35, false, true, false, false, false)) return false;

        if (!GetZone(36, true, true, false, false, false)) return false;
        if (!GetZone(37, true, false, true, false, false)) return false;
        if (!GetZone(38, true, false, false, true, false)) return false;
        if (!GetZone(39, true, false, false, false, true)) return false;

        if (!GetZone(40, true, true, false, false, false)) return false;
        if (!GetZone(41, true, false, true, false, false)) return false;
        if (!GetZone(42, true, false, false, true, false)) return false;
        if (!GetZone(43, true, false, false, false, true)) return false;

        if (!GetZone(44, false, true, false, false, false)) return false;
        if (!GetZone(45, false, true, false, false, false)) return false;
        if (!GetZone(46, false, true, false, false, false)) return false;
        if (!GetZone(47, false, true, false, false, false)) return false;

        if (!GetZone(48, true, false, false, true, false)) return false;
        if (!GetZone(49, true, false, false, false, true)) return false;
        if (!GetZone(50, true, true, false, false, false)) return false;
        if (!GetZone(51, true, false, true, false, false)) return false;

        if (!GetZone(52, true, false, false, true, false)) return false;
        if (!GetZone(53, true, false, false, false, true)) return false;
        if (!GetZone(54, true, true, false, false, false)) return false;
        if (!GetZone(55, true, false, true, false, false)) return false;

        if (!GetZone(56, false, true, false, false, false)) return false;
        if (!GetZone(57, false, true, false, false, false)) return false;
        if (!GetZone(58, false, true, false, false, false)) return false;
        if (!GetZone(59, false, true, false, false, false)) return false;
        if (!GetZone(60, false, true, false, false, false)) return false;
        if (!GetZone(61, false, true, false, false, false)) return false;
        if (!GetZone(62, false, true, false, false, false)) return false;
        if (!GetZone(63, false, true, false, false, false)) return false;

        return true;
    }

    /// <summary>
    /// Checks zones 0-63 against the pattern written by SetLayoutDefault_2. Zone 12 disconnected
    /// separates it from LayoutDefault_1.
    /// </summary>
    private bool IsLayoutDefault_2()
    {
        if (!GetZone(0, true, true, false, false, false)) return false;
        if (!GetZone(1, true, false, true, false, false)) return false;
        if (!GetZone(2, true, false, false, true, false)) return false;
        if (!GetZone(3, true, false, false, false, true)) return false;

        if (!GetZone(4, true, true, false, false, false)) return false;
        if (!GetZone(5, true, false, true, false, false)) return false;
        if (!GetZone(6, true, false, false, true, false)) return false;
        if (!GetZone(7, true, false, false, false, true)) return false;

        if (!GetZone(8, true, true, false, false, false)) return false;
        if (!GetZone(9, true, false, true, false, false)) return false;
        if (!GetZone(10, true, false, false, true, false)) return false;
        if (!GetZone(11, true, false, false, false, true)) return false;

        if (!GetZone(12, false, true, false, false, false)) return false;
        if (!GetZone(13, false, true, false, false, false)) return false;
        if (!GetZone(14, false, true, false, false, false)) return false;
        if (!GetZone(15, false, true, false, false, false)) return false;
        if (!GetZone(16, false, true, false, false, false)) return false;
        if (!GetZone(17, false, true, false, false, false)) return false;
        if (!GetZone(18, false, true, false, false, false)) return false;
        if (!GetZone(19, false, true, false, false, false)) return false;
        if (!GetZone(20, false, true, false, false, false)) return false;
        if (!GetZone(21, false, true, false, false, false)) return false;
        if (!GetZone(22, false, true, false, false, false)) return false;
        if (!GetZone(23, false, true, false, false, false)) return false;

        if (!GetZone(24, true, true, false, false, false)) return false;
        if (!GetZone(25, true, false, true, false, false)) return false;
        if (!GetZone(26, true, false, false, true, false)) return false;
        if (!GetZone(27, true, false, false, false, true)) return false;

        if (!GetZone(28, true, true, false, false, false)) return false;
        if (!GetZone(29, true, false, true, false, false)) return false;
        if (!GetZone(30, true, false, false, true, false)) return false;
        if (!GetZone(31, true, false, false, false, true)) return false;

        if (!GetZone(32, true, true, false, false, false)) return false;
        if (!GetZone(33, true, false, true, false, false)) return false;
        if (!GetZone(34, true, false, false, true, false)) return false;
        if (!GetZone(35, true, false, false, false, true)) return false;

        if (!GetZone(36, false, true, false, false, false)) return false;
        if (!GetZone(37, false, true, false, false, false)) return false;
        if (!GetZone(38, false, true, false, false, false)) return false;
        if (!GetZone(39, false, true, false, false, false)) return false;
        if (!GetZone(40, false, true, false, false, false)) return false;
        if (!GetZone(41, false, true, false, false, false)) return false;
        if (!GetZone(42, false, true, false, false, false)) return false;
        if (!GetZone(43, false, true, false, false, false)) return false;
        if (!GetZone(44, false, true, false, false, false)) return false;
        if (!GetZone(45, false, true, false, false, false)) return false;
        if (!GetZone(46, false, true, false, false, false)) return false;
        if (!GetZone(47, false, true, false, false, false)) return false;

        if (!GetZone(48, true, false, false, true, false)) return false;
        if (!GetZone(49, true, false, false, false, true)) return false;
        if (!GetZone(50, true, true, false, false, false)) return false;
        if (!GetZone(51, true, false, true, false, false)) return false;

        if (!GetZone(52, true, false, false, true, false)) return false;
        if (!GetZone(53, true, false, false, false, true)) return false;
        if (!GetZone(54, true, true, false, false, false)) return false;
        if (!GetZone(55, true, false, true, false, false)) return false;

        if (!GetZone(56, true, false, false, true, false)) return false;
        if (!GetZone(57, true, false, false, false, true)) return false;
        if (!GetZone(58, true, true, false, false, false)) return false;
        if (!GetZone(59, true, false, false, true, false)) return false;

        if (!GetZone(60, false, true, false, false, false)) return false;
        if (!GetZone(61, false, true, false, false, false)) return false;
        if (!GetZone(62, false, true, false, false, false)) return false;
        if (!GetZone(63, false, true, false, false, false)) return false;

        return true;
    }

    /// <summary>
    /// Checks zones 0-63 against the pattern written by SetLayoutDefault_3. Zone 4 disconnected
    /// separates it from the other two default layouts.
    /// </summary>
    private bool IsLayoutDefault_3()
    {
        if (!GetZone(0, true, true, false, false, false)) return false;
        if (!GetZone(1, true, false, true, false, false)) return false;
        if (!GetZone(2, true, false, false, true, false)) return false;
        if (!GetZone(3, true, false, false, false, true)) return false;

        if (!GetZone(4, false, true, false, false, false)) return false;
        if (!GetZone(5, false, true, false, false, false)) return false;
        if (!GetZone(6, false, true, false, false, false)) return false;
        if (!GetZone(7, false, true, false, false, false)) return false;
        if (!GetZone(8, false, true, false, false, false)) return false;
        if (!GetZone(9, false, true, false, false, false)) return false;
        if (!GetZone(10, false, true, false, false, false)) return false;
        if (!GetZone(11, false, true, false, false, false)) return false;
        if (!GetZone(12, false, true, false, false, false)) return false;
        if (!GetZone(13, false, true, false, false, false)) return false;
        if (!GetZone(14, false, true, false, false, false)) return false;
        if (!GetZone(15, false, true, false, false, false)) return false;
        if (!GetZone(16, false, true, false, false, false)) return false;
        if (!GetZone(17, false, true, false, false, false)) return false;

        if (!GetZone(18, true, true, false, false, false)) return false;
        if (!GetZone(19, true, false, true, false, false)) return false;
        if (!GetZone(20, true, false, false, true, false)) return false;
        if (!GetZone(21, true, false, false, false, true)) return false;

        if (!GetZone(22, false, true, false, false, false)) return false;
        if (!GetZone(23, false, true, false, false, false)) return false;

        if (!GetZone(24, true, true, false, false, false)) return false;
        if (!GetZone(25, true, false, true, false, false)) return false;
        if (!GetZone(26, true, false, false, true, false)) return false;
        if (!GetZone(27, true, false, false, false, true)) return false;

        if (!GetZone(28, false, true, false, false, false)) return false;
        if (!GetZone(29, false, true, false, false, false)) return false;
        if (!GetZone(30, false, true, false, false, false)) return false;
        if (!GetZone(31, false, true, false, false, false)) return false;
        if (!GetZone(32, false, true, false, false, false)) return false;

        if (!GetZone(33, true, true, false, false, false)) return false;
        if (!GetZone(34, true, false, true, false, false)) return false;
        if (!GetZone(35, true, false, false, true, false)) return false;

        if (!GetZone(36, false, true, false, false, false)) return false;
        if (!GetZone(37, false, true, false, false, false)) return false;
        if (!GetZone(38, false, true, false, false, false)) return false;
        if (!GetZone(39, false, true, false, false, false)) return false;
        if (!GetZone(40, false, true, false, false, false)) return false;
        if (!GetZone(41, false, true, false, false, false)) return false;
        if (!GetZone(42, false, true, false, false, false)) return false;
        if (!GetZone(43, false, true, false, false, false)) return false;
        if (!GetZone(44, false, true, false, false, false)) return false;
        if (!GetZone(45, false, true, false, false, false)) return false;
        if (!GetZone(46, false, true, false, false, false)) return false;
        if (!GetZone(47, false, true, false, false, false)) return false;
        if (!GetZone(48, false, true, false, false, false)) return false;
        if (!GetZone(49, false, true, false, false, false)) return false;
        if (!GetZone(50, false, true, false, false, false)) return false;
        if (!GetZone(51, false, true, false, false, false)) return false;

        if (!GetZone(52, true, true, false, false, false)) return false;
        if (!GetZone(53, true, false, true, false, false)) return false;
        if (!GetZone(54, true, false, false, true, false)) return false;
        if (!GetZone(55, true, false, false, false, true)) return false;

        if (!GetZone(56, false, true, false, false, false)) return false;
        if (!GetZone(57, false, true, false, false, false)) return false;
        if (!GetZone(58, false, true, false, false, false)) return false;
        if (!GetZone(59, false, true, false, false, false)) return false;
        if (!GetZone(60, false, true, false, false, false)) return false;
        if (!GetZone(61, false, true, false, false, false)) return false;
        if (!GetZone(62, false, true, false, false, false)) return false;
        if (!GetZone(63, false, true, false, false, false)) return false;

        return true;
    }

    /// <summary>
    /// Returns whether one zone matches an expected pattern. A match needs type Tres and exact
    /// equality on connected and on all four area flags, so an extra area flag or a single cleared
    /// sub-flag fails it.
    /// </summary>
    private bool GetZone(int input, bool connected, bool area1, bool area2, bool area3, bool area4)
    {
        // Area flags come from GetZoneInfo, where an area reads true only if all four sub-flags
        // are set.
        ZoneInfo info = GetZoneInfo(input);
        // The type test comes first, so a zone of another input type fails even when its flags
        // match.
        if (!info.Tres || info.Connected != connected ||
            info.Area1 != area1 || info.Area2 != area2 || info.Area3 != area3 || info.Area4 != area4)
        {
            return false;
        }
        return true;
    }

    #endregion

    /// <summary>
    /// Runs for any modification of InputFlag or InputGroup. Section and index are unused, and
    /// every layout is tested from scratch, so one edit can cost up to seven passes over the 64
    /// zones. The zone patterns differ pairwise in at least one zone; for example zone 2 separates
    /// 2x2 from 4x2, and zone 8 separates 4x2 from 4x4. At most one test can therefore succeed, and
    /// the order only affects how many tests run.
    /// </summary>
    private void CheckLayouts_OnElementModified(ByteArraySection section, int index)
    {
        if (IsLayout2x2())
        {
            // The null test skips building event args when nobody listens. Returning here skips
            // the remaining tests and the LayoutUnknown fallback.
            if (SetLayoutEvent != null) SetLayoutEvent(this, new TresLayoutEventArgs(TresTestLayout.Layout2x2));
            return;
        }
        if (IsLayout4x2())
        {
            if (SetLayoutEvent != null) SetLayoutEvent(this, new TresLayoutEventArgs(TresTestLayout.Layout4x2));
            return;
        }
        if (IsLayout4x4())
        {
            if (SetLayoutEvent != null) SetLayoutEvent(this, new TresLayoutEventArgs(TresTestLayout.Layout4x4));
            return;
        }
        if (IsLayout8x2())
        {
            if (SetLayoutEvent != null) SetLayoutEvent(this, new TresLayoutEventArgs(TresTestLayout.Layout8x2));
            return;
        }

        if (IsLayoutDefault_1())
        {
            if (SetLayoutEvent != null) SetLayoutEvent(this, new TresLayoutEventArgs(TresTestLayout.LayoutDefault_1));
            return;
        }

        if (IsLayoutDefault_2())
        {
            if (SetLayoutEvent != null) SetLayoutEvent(this, new TresLayoutEventArgs(TresTestLayout.LayoutDefault_2));
            return;
        }

        if (IsLayoutDefault_3())
        {
            if (SetLayoutEvent != null) SetLayoutEvent(this, new TresLayoutEventArgs(TresTestLayout.LayoutDefault_3));
            return;
        }

        // Reached when no pattern matches, including whenever some zone in 0-63 is not of type
        // Tres. The event therefore fires on every modification, whether a layout matched or not.
        if (SetLayoutEvent != null) SetLayoutEvent(this, new TresLayoutEventArgs(TresTestLayout.LayoutUnknown));
    }

    /// <summary>
    /// Builds a snapshot of one zone: Tres from the input type, Connected as stored, and each area
    /// flag as the AND of that area's four entries. Example: Area2 = {true, true, false, true}
    /// gives area2 = false.
    /// </summary>
    private ZoneInfo GetZoneInfo(int zone)
    {
        ZoneInfo info = new ZoneInfo();

        bool tres = (_zoneList[zone].Type == InputType.Tres);
        bool connected = _zoneList[zone].Connected;
        // The non-short-circuit & reads all four entries, and the code assumes each area holds at
        // least four.
        bool area1 = _zoneList[zone].Area1[0] & _zoneList[zone].Area1[1] & _zoneList[zone].Area1[2] & _zoneList[zone].Area1[3];
        bool area2 = _zoneList[zone].Area2[0] & _zoneList[zone].Area2[1] & _zoneList[zone].Area2[2] & _zoneList[zone].Area2[3];
        bool area3 = _zoneList[zone].Area3[0] & _zoneList[zone].Area3[1] & _zoneList[zone].Area3[2] & _zoneList[zone].Area3[3];
        bool area4 = _zoneList[zone].Area4[0] & _zoneList[zone].Area4[1] & _zoneList[zone].Area4[2] & _zoneList[zone].Area4[3];

        info.Tres = tres;
        info.Connected = connected;
        info.Area1 = area1;
        info.Area2 = area2;
        info.Area3 = area3;
        info.Area4 = area4;

        return info;
    }

    /// <summary>
    /// Writes one zone: forces its type to Tres, sets Connected, and gives each area a new
    /// four-entry array filled with the same value. GetZoneInfo then reads each flag back
    /// unchanged.
    /// </summary>
    private void SetZone(int zone, bool connected, bool area1, bool area2, bool area3, bool area4)
    {
        _zoneList[zone].Type = InputType.Tres;
        _zoneList[zone].Connected = connected;
        _zoneList[zone].Area1 = new bool[4] { area1, area1, area1, area1 };
        _zoneList[zone].Area2 = new bool[4] { area2, area2, area2, area2 };
        _zoneList[zone].Area3 = new bool[4] { area3, area3, area3, area3 };
        _zoneList[zone].Area4 = new bool[4] { area4, area4, area4, area4 };
    }

    /// <summary>
    /// Writes one calendar program: enabled flag, function, start time hour:00, and area arrays
    /// filled as in SetZone. All seven Days entries copy enabled, so an enabled program has every
    /// day set and a disabled one has none.
    /// </summary>
    private void SetCalendar(bool enabled, int program, CalendarFunction function, ushort hour, bool area1, bool area2, bool area3, bool area4)
    {
        _calendarList[program].Enabled = enabled;
        _calendarList[program].Function = function;
        _calendarList[program].Days = new bool[7] { enabled, enabled, enabled, enabled, enabled, enabled, enabled };
        // The hour values used by the layouts are 0, 2, 4, 6 and 22.
        _calendarList[program].TimerHours = hour;
        // Minutes are always 0, so every layout program starts on the hour.
        _calendarList[program].TimerMinutes = 0;
        _calendarList[program].Area1 = new bool[4] { area1, area1, area1, area1 };
        _calendarList[program].Area2 = new bool[4] { area2, area2, area2, area2 };
        _calendarList[program].Area3 = new bool[4] { area3, area3, area3, area3 };
        _calendarList[program].Area4 = new bool[4] { area4, area4, area4, area4 };
    }
}
