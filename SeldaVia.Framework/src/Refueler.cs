/*
 * Simulates a ground refuelling panel against flight-simulator fuel offsets, reached through an
 * IFSUIPCProcessor. Construction reads the tank capacities, current levels and fuel density once,
 * then builds one FuelTank per tank that converts between the level offset and kilograms. After
 * that it drops the one-shot groups and keeps "FuelData" until Dispose. Panel inputs
 * (MasterPowerSwitch, PreselectedFuelSet, Start) change the preselected target and raise events
 * for displays and lamps. Start runs a background loop that moves one step of fuel per interval
 * and re-totals until the total is within 100 kg of the target. The two timers and poundsPerGallon
 * are static, so every instance shares them and each construction reassigns them.
 */
using SyteVia.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace SeldaVia.Framework
{
    public sealed class Refueler : IDisposable
    {
        /// <summary>
        /// Armed for 10 s when a refuel run reaches its target; its handler then toggles master
        /// power.
        /// </summary>
        private static System.Timers.Timer powerOffAfterRefuelTimer;
        /// <summary>
        /// Repeats a 100 kg preselect step every 200 ms while enabled, that is between a press
        /// (timer true) and a release (timer false) in PreselectedFuelSet.
        /// </summary>
        private static System.Timers.Timer refuelTimer;
        /// <summary>
        /// Fuel density from offset 0x0AF4 scaled by 1/256; for example, a raw 1715 gives about
        /// 6.70 lb per gallon. FuelTank uses this value for every weight conversion.
        /// </summary>
        private static double poundsPerGallon;
        /// <summary>
        /// Kilograms moved per UpdateActiveTank call. At the default 1000 ms interval this is 15.9
        /// kg per second, split as 7.95 kg to each tank of a left/right pair.
        /// </summary>
        private const double FUEL_REFILL_RATE_IN_KGS_PER_SECOND = 15.9;
        private const int MILLISECONDS_BETWEEN_UPDATES = 1000;

        /// <summary>
        /// One FuelTank per FuelTanks member, built in the constructor from the capacity and level
        /// offsets.
        /// </summary>
        private readonly Dictionary<FuelTanks, FuelTank> fuelTanks;
        private readonly IFSUIPCProcessor processor;

        /// <summary>
        /// The level offsets stay registered in the "FuelData" group for the instance's lifetime,
        /// because the refuel loop and RunTotalizer process that group again and again. Dispose
        /// deletes the group.
        /// </summary>
        private readonly Dictionary<FuelTanks, IOffset<int>> fuelLoadByTank = new Dictionary<FuelTanks, IOffset<int>>
        {
            { FuelTanks.LeftAux, IntOffsetFactory("FuelData", 0x0B84) },
            { FuelTanks.LeftMain, IntOffsetFactory("FuelData", 0x0B7C) },
            { FuelTanks.CentreMain, IntOffsetFactory("FuelData", 0x0B74) },
            { FuelTanks.RightMain, IntOffsetFactory("FuelData", 0x0B94) },
            { FuelTanks.RightAux, IntOffsetFactory("FuelData", 0x0B9C) }
        };

        /// <summary>
        /// Every offset this class touches is created through these two delegates. Replacing them
        /// before construction redirects all simulator reads and writes, for example to an
        /// in-memory IOffset.
        /// </summary>
        internal static Func<string, int, IOffset<int>> IntOffsetFactory = (name, address) => new FSUIPCOffset<int>(name, address);
        internal static Func<string, int, IOffset<short>> ShortOffsetFactory = (name, address) => new FSUIPCOffset<short>(name, address);

        /// <summary>
        /// Created per refuel run in Start and cancelled by StopAsync.
        /// </summary>
        private CancellationTokenSource cts;
        /// <summary>
        /// Last knob direction given to PreselectedFuelSet; the refuel timer tick uses it to choose
        /// between stepping up and stepping down.
        /// </summary>
        private bool directionPreselected = false;
        private Task refuelTask;

        public Refueler(IFSUIPCProcessor processor)
        {
            if (processor == null)
            {
                throw new ArgumentNullException(nameof(processor));
            }

            this.processor = processor;

            var fuelTankCapacity = new Dictionary<FuelTanks, IOffset<int>>
            {
                { FuelTanks.LeftAux, IntOffsetFactory("InitialFuelData", 0x0B88) },
                { FuelTanks.LeftMain, IntOffsetFactory("InitialFuelData", 0x0B80) },
                { FuelTanks.CentreMain, IntOffsetFactory("InitialFuelData", 0x0B78) },
                { FuelTanks.RightMain, IntOffsetFactory("InitialFuelData", 0x0B98) },
                { FuelTanks.RightAux, IntOffsetFactory("InitialFuelData", 0x0BA0) }
            };

            var lbsPerGallon = ShortOffsetFactory("PoundsPerGallon", 0x0AF4);
            // One Process call fills all three groups. The capacity and density values hold
            // nothing useful until it runs, so it must come before reading lbsPerGallon and
            // building the tanks.
            this.processor.Process(new[] { "InitialFuelData", "FuelData", "PoundsPerGallon" });
            poundsPerGallon = lbsPerGallon.Value / 256d;
			
            // Capacities go to FuelTank as gallons, and each FuelTank reads its current level from
            // the matching "FuelData" offset.
            this.fuelTanks = fuelTankCapacity
                .ToDictionary(
                    kvp => kvp.Key,
                    kvp => new FuelTank(kvp.Key, fuelTankCapacity[kvp.Key].Value, this.fuelLoadByTank[kvp.Key]));

            // Capacity and density are needed only once, so their groups are dropped; "FuelData"
            // stays for later processing.
            this.processor.DeleteGroup("InitialFuelData");
            this.processor.DeleteGroup("PoundsPerGallon");
            this.ActualFuelOnBoard = this.RunTotalizer();

            // Ten seconds, in milliseconds.
            double offAfterRefuel = 10000.00;
            powerOffAfterRefuelTimer = new System.Timers.Timer(offAfterRefuel);
            powerOffAfterRefuelTimer.Enabled = false;
            powerOffAfterRefuelTimer.Elapsed += new ElapsedEventHandler(this.OnPowerOffAfterRefuelTimerEvent);

            refuelTimer = new System.Timers.Timer(200);
            // Runs one tick by hand. With PreselectedFuelKgs still 0 and directionPreselected
            // false, the decrease branch tests 0 > ActualFuelOnBoard, which is false for any
            // non-negative total, so nothing changes or fires.
            this.OnRefuelTimer_TickEvent(this, EventArgs.Empty);
            refuelTimer.Elapsed += new ElapsedEventHandler(this.OnRefuelTimer_TickEvent);
            refuelTimer.Enabled = false;
        }

        /// <summary>
        /// Read afresh before each Task.Delay in the refuel loop, so a change applies from the next
        /// step.
        /// </summary>
        public int MilisecondsBetweenUpdates { get; set; } = MILLISECONDS_BETWEEN_UPDATES;

        public event EventHandler<RefuelingCompletedEventArgs> RefuelingCompleted;
        public event EventHandler<ActualFuelOnBoardChangedEventArgs> ActualFuelOnBoardChanged;
        public event EventHandler<PreselectedFuelChangedEventArgs> PreselectedFuelChanged;

        public event EventHandler<LedStateChangedArgs> PowerOnLedStateChanged;
        public event EventHandler<LedStateChangedArgs> PowerFaultLedStateChanged;
        public event EventHandler<LedStateChangedArgs> RefuelStartOnLedStateChanged;
        public event EventHandler<LedStateChangedArgs> RefuelStartFaultLedStateChanged;

        /// <summary>
        /// Setting this directly raises no PreselectedFuelChanged; only the knob, tick and power-on
        /// paths raise it.
        /// </summary>
        public double PreselectedFuelKgs { get; set; }
        public double ActualFuelOnBoard { get; private set; }

        /// <summary>
        /// The setter bypasses the power-on checks and lamp events that MasterPowerSwitch performs.
        /// </summary>
        public bool MasterPower { get; set; }

        /// <summary>
        /// Deletes the "FuelData" group that the constructor left registered.
        /// </summary>
        public void Dispose()
        {
            this.processor.DeleteGroup("FuelData");
        }

        /// <summary>
        /// Acts only while MasterPower is on, and only for the exact strings "increase" and
        /// "decrease". With timer true (a press) it steps once and starts the repeat timer; with
        /// timer false (a release) it stops the timer.
        /// </summary>
        public void PreselectedFuelSet(string direction, bool timer)
        {
            if (MasterPower)
            {
                switch (direction)
                    {
                        case "increase":
                            this.directionPreselected = true;
                            if (timer)
                            {
                                // The bound is checked before adding, so the target can pass 23800
                                // by less than 100. For example, 23750 becomes 23850, while 23800
                                // stays as it is and the repeat timer is not started.
                                if (PreselectedFuelKgs < 23800)
                                {
                                    PreselectedFuelKgs = PreselectedFuelKgs + 100;
                                    OnPreselectedFuelChanged(new PreselectedFuelChangedEventArgs { PreselectedFuelKgs = PreselectedFuelKgs });
                                    OnRefuelingComplete(new RefuelingCompletedEventArgs { WasCancelled = true });
                                    refuelTimer.Enabled = true; 
                                }
                            }
                            else
                            {
                                refuelTimer.Enabled = false;
                            }
                            break;

                        case "decrease":
                            this.directionPreselected = false;
                            if (timer)
                            {
                               // Floor check: 150 becomes 50, but a value of 100 or less is left
                               // alone. The held-knob tick uses a different lower bound, the fuel
                               // on board.
                               if(PreselectedFuelKgs > 100)
                               {
                                    PreselectedFuelKgs = PreselectedFuelKgs - 100;
                                    OnPreselectedFuelChanged(new PreselectedFuelChangedEventArgs { PreselectedFuelKgs = PreselectedFuelKgs });
                                    OnRefuelingComplete(new RefuelingCompletedEventArgs { WasCancelled = true });
                                    refuelTimer.Enabled = true;
                               }
                            }
                            else
                            {
                                refuelTimer.Enabled = false;
                            }
                            break;
                    }
                    return;
            }
        }

        /// <summary>
        /// Toggles power. Switching on succeeds only if AreConditionsForPowerOn holds; otherwise
        /// the fault lamp lights and MasterPower falls back to false. Switching off clears lamps
        /// and displays and stops any refuel run.
        /// </summary>
        public void MasterPowerSwitch()
        {
            this.MasterPower = !this.MasterPower;
 
			if (this.MasterPower)
            {
                if (this.AreConditionsForPowerOn())
                {
                    this.OnPowerOnLedStateChanged(new LedStateChangedArgs { On = true });
                    this.OnPowerFaultLedStateChanged(new LedStateChangedArgs { On = false });
                    this.ActualFuelOnBoard = this.RunTotalizer();
					
                    // The target starts equal to the fuel on board, so a Start right away ends at
                    // once: the difference stays under 100 kg until the knob moves the target.
                    this.PreselectedFuelKgs = this.ActualFuelOnBoard;
                    this.OnPreselectedFuelChanged(new PreselectedFuelChangedEventArgs { PreselectedFuelKgs = this.ActualFuelOnBoard });
                }
                else
                {
                    this.OnPowerOnLedStateChanged(new LedStateChangedArgs { On = false });
                    this.OnPowerFaultLedStateChanged(new LedStateChangedArgs { On = true });
                    this.MasterPower = false;
                }
            }
            else
            {
                this.OnPowerOnLedStateChanged(new LedStateChangedArgs { On = false });
                this.OnPowerFaultLedStateChanged(new LedStateChangedArgs { On = false });
                this.OnRefuelStartOnLedStateChanged(new LedStateChangedArgs { On = false });			
                this.OnRefuelStartFaultLedStateChanged(new LedStateChangedArgs { On = false });
				
                this.OnRefuelingComplete(new RefuelingCompletedEventArgs { WasCancelled = true });				
                // The displays receive 0, while the PreselectedFuelKgs and ActualFuelOnBoard
                // properties keep their values.
                this.OnPreselectedFuelChanged(new PreselectedFuelChangedEventArgs { PreselectedFuelKgs = 0 });
                this.OnFuelOnBoardChanged(new ActualFuelOnBoardChangedEventArgs { ActualFuelOnBoard = 0 });
								
                // StopAsync is not awaited here, so the refuel task may still be finishing when
                // this method returns.
                this.StopAsync().NoWarning();
                this.startState = false;
                powerOffAfterRefuelTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Same shutdown as the off branch of MasterPowerSwitch, but unconditional: it also forces
        /// MasterPower to false whatever its current state.
        /// </summary>
        public void MasterPowerSwitchOff()
        {
            this.OnPowerOnLedStateChanged(new LedStateChangedArgs { On = false });
            this.OnPowerFaultLedStateChanged(new LedStateChangedArgs { On = false });
            this.OnRefuelStartOnLedStateChanged(new LedStateChangedArgs { On = false });			
            this.OnRefuelStartFaultLedStateChanged(new LedStateChangedArgs { On = false });

            this.OnRefuelingComplete(new RefuelingCompletedEventArgs { WasCancelled = true });				
            this.OnPreselectedFuelChanged(new PreselectedFuelChangedEventArgs { PreselectedFuelKgs = 0 });
            this.OnFuelOnBoardChanged(new ActualFuelOnBoardChangedEventArgs { ActualFuelOnBoard = 0 });

            this.StopAsync().NoWarning();
            this.startState = false;
            this.MasterPower = false;
            powerOffAfterRefuelTimer.Enabled = false;
        }

        /// <summary>
        /// Toggled by Start. It stays true from a start press until a second press, a power-off
        /// path or the power-off timer resets it.
        /// </summary>
        private bool startState = false;

        /// <summary>
        /// Ignored without MasterPower. Each call flips startState: one press starts a background
        /// run, and the next press cancels it through StopAsync.
        /// </summary>
        public void Start()
        {
                if (this.MasterPower)
                {
                this.startState = !this.startState;
                    if (this.startState)
                    {
                        if (this.MasterPower)
                        {
                            this.OnRefuelStartOnLedStateChanged(new LedStateChangedArgs { On = true });
                            this.cts = new CancellationTokenSource();
                            this.refuelTask = Task.Factory.StartNew(
                                async () =>
                                {
                                    bool wasCancelled = false;
                                    this.ActualFuelOnBoard = this.RunTotalizer();

                                    // The direction is fixed once per run. A target at or above
                                    // the current total means filling, including when the two are
                                    // equal.
                                    var increaseFuel = Math.Sign(this.PreselectedFuelKgs - this.ActualFuelOnBoard) >= 0;

                                    // Runs until the total is within 100 kg of the target. For
                                    // example, with 5000 kg on board and a target of 5400, the gap
                                    // is 113.8 after 18 steps of 15.9 and 97.9 after 19, so the
                                    // run stops near 5302.1 kg. If no tank can take or give fuel,
                                    // the total stops changing and only cancellation ends the
                                    // loop.
                                    while (Math.Abs(this.ActualFuelOnBoard - this.PreselectedFuelKgs) > 100d && !wasCancelled)
                                    {
                                        try
                                        {
                                            if (cts.Token.IsCancellationRequested)
                                            {
                                                break;
                                            }

                                            // A cancellation that interrupts this delay throws
                                            // TaskCanceledException, and only that sets
                                            // wasCancelled; the checks before and after the delay
                                            // just break out.
                                            await Task.Delay(this.MilisecondsBetweenUpdates, this.cts.Token);

                                            if (cts.Token.IsCancellationRequested)
                                            {
                                                break;
                                            }

                                            // The offsets are changed first, then the group is
                                            // processed, then the total is recomputed.
                                            // RunTotalizer processes "FuelData" again and raises
                                            // ActualFuelOnBoardChanged.
                                            this.UpdateActiveTank(increaseFuel);
                                            this.processor.Process("FuelData");

                                            this.ActualFuelOnBoard = this.RunTotalizer();
                                        }
                                        catch (TaskCanceledException)
                                        {
                                            wasCancelled = true;
                                        }
                                    }

                                    this.OnRefuelingComplete(new RefuelingCompletedEventArgs { WasCancelled = wasCancelled });														
                                    this.OnRefuelStartOnLedStateChanged(new LedStateChangedArgs { On = false });
				
                                    // Only a run not marked cancelled arms the 10-second power-off
                                    // timer.
                                    if (wasCancelled == true)								
                                    {
                                        powerOffAfterRefuelTimer.Enabled = false;
                                    }
                                    else
                                    {
                                        powerOffAfterRefuelTimer.Enabled = true;
							        }
                                });
                        }
                    }
                    else
                    {
                        this.StopAsync().NoWarning();
                    }
                }
        }

        /// <summary>
        /// System.Timers.Timer raises this on a thread-pool thread, so the lamp and display events
        /// come from there. MasterPowerSwitch toggles, so this powers off only if power is still on
        /// when the timer fires. The timer is then stopped, so it fires once per arming.
        /// </summary>
        private void OnPowerOffAfterRefuelTimerEvent(Object sender, ElapsedEventArgs e)
        {
            this.MasterPowerSwitch();
            powerOffAfterRefuelTimer.Enabled = false;
            this.startState = false;
        }

        /// <summary>
        /// Held-knob repeat step. Increasing uses the same 23800 check as PreselectedFuelSet.
        /// Decreasing stops once the target is no longer above the fuel on board, so it can end up
        /// to 100 kg below it: with 5000 on board, 5250 goes to 5150, 5050, 4950 and then stops.
        /// </summary>
        void OnRefuelTimer_TickEvent(object sender, EventArgs e)
        {
            if (this.directionPreselected)
            {
                if (PreselectedFuelKgs < 23800)
                {
                    PreselectedFuelKgs = PreselectedFuelKgs + 100;
                    OnPreselectedFuelChanged(new PreselectedFuelChangedEventArgs { PreselectedFuelKgs = PreselectedFuelKgs });								
                    OnRefuelingComplete(new RefuelingCompletedEventArgs { WasCancelled = true });
                }
            }
            else
            {
                if (this.PreselectedFuelKgs > this.ActualFuelOnBoard)
                {
                    PreselectedFuelKgs = PreselectedFuelKgs - 100;
                    OnPreselectedFuelChanged(new PreselectedFuelChangedEventArgs { PreselectedFuelKgs = PreselectedFuelKgs });
                    OnRefuelingComplete(new RefuelingCompletedEventArgs { WasCancelled = true });
                }
            }
        }

        /// <summary>
        /// Cancels the current run's token if one exists, then awaits refuelTask, or a completed
        /// task when no run has been started.
        /// </summary>
        public async Task StopAsync()
        {
            this.cts?.Cancel();
            await (this.refuelTask ?? Task.FromResult(true));
        }

        /// <summary>
        /// Moves one step of fuel into the first not-full tank, or out of the first non-empty tank,
        /// by descending enum order:
        /// RightAux, LeftAux, RightMain, LeftMain, then CentreMain.
        /// </summary>
        private void UpdateActiveTank(bool increase)
        {
            // Filling picks a tank below 100 percent; draining picks a tank above 0 percent.
            var tanksReadyForRefuel = this.fuelTanks.Where(ft => increase ? ft.Value.LevelPercentage < 100d : ft.Value.LevelPercentage > 0d)
                .OrderByDescending(ft => ft.Key)
                .Select(ft => ft.Value);

            // With no eligible tank, every level stays unchanged for this step.
            FuelTank tankToRefuel = tanksReadyForRefuel.FirstOrDefault();
            if (tankToRefuel == null)
            {
                return;
            }

            // CentreMain has no pair, so it takes or gives the full step alone. Returning here
            // keeps it away from GetCorrespodingTank, which throws for it.
            if (tankToRefuel.Tank == FuelTanks.CentreMain)
            {
                if (increase)
                {
                    tankToRefuel.WeightKgs += FUEL_REFILL_RATE_IN_KGS_PER_SECOND;
                }
                else
                {
                    // Draining is capped at what the tank holds, so with 10 kg left only 10 kg is
                    // removed and the weight never goes below zero.
                    tankToRefuel.WeightKgs -= Math.Min(FUEL_REFILL_RATE_IN_KGS_PER_SECOND, tankToRefuel.WeightKgs);
                }

                return;
            }

            var otherTank = GetCorrespodingTank(tankToRefuel.Tank);
            var correspondingFuelTank = this.fuelTanks[otherTank];

            // Paired tanks each get half, 7.95 kg. Overfill is capped by the LevelPercentage
            // setter, so a partner that is already full stays at 100 percent.
            if (increase)
            {
                var refillRate = FUEL_REFILL_RATE_IN_KGS_PER_SECOND / 2;

                tankToRefuel.WeightKgs += refillRate;
                correspondingFuelTank.WeightKgs += refillRate;
            }
            else
            {
                var refillRate = FUEL_REFILL_RATE_IN_KGS_PER_SECOND / 2;

                tankToRefuel.WeightKgs -= Math.Min(refillRate, tankToRefuel.WeightKgs);
                correspondingFuelTank.WeightKgs -= Math.Min(refillRate, correspondingFuelTank.WeightKgs);
            }
        }

        /// <summary>
        /// Processes "FuelData" so the levels are current, sums every tank's kilograms, raises
        /// ActualFuelOnBoardChanged with the sum and returns it. The constructor, power-on and each
        /// loop step call this.
        /// </summary>
        private double RunTotalizer()
        {
            this.processor.Process("FuelData");

            double totalFuel = this.fuelTanks.Values.Sum(ft => ft.WeightKgs);

            this.OnFuelOnBoardChanged(new ActualFuelOnBoardChangedEventArgs { ActualFuelOnBoard = totalFuel });

            return totalFuel;
        }

        /// <summary>
        /// Converts between the raw level offset and kilograms: kilograms to pounds (divide by
        /// 0.45359237), pounds to gallons (divide by poundsPerGallon), gallons to a fraction of
        /// capacity, then the fraction to the raw value. For example, with 2000 gal capacity and
        /// 6.7 lb/gal, 1000 kg gives 2204.6 lb, then 329.1 gal, then 16.45 percent, then a raw
        /// value of about 1,380,100.
        /// </summary>
        [DebuggerDisplay("Tank: {Tank} Capacity: {capacityGallons} Weight: {WeightKgs}")]
        internal class FuelTank
        {
            private readonly double capacityGallons;
            private readonly IOffset<int> offset;

            /// <summary>
            /// Last fraction computed; the getter overwrites it from the offset on every read.
            /// </summary>
            private double levelFraction;

            internal FuelTank(FuelTanks tank, double capacity, IOffset<int> offset)
            {
                this.Tank = tank;
                this.capacityGallons = capacity;
                this.offset = offset;

                // The raw level uses 0x00800000 (8,388,608) for a full tank, so a half-full tank
                // reads 4,194,304.
                this.levelFraction = this.offset.Value / (double)0x00800000;
            }

            public FuelTanks Tank { get; }

            public double LevelPercentage
            {
                get
                {
                    // Re-read on every access, so the value reflects the offset as last set here
                    // or as refreshed by a Process call.
                    this.levelFraction = this.offset.Value / (double)0x00800000;
                    return this.levelFraction * 100;
                }

                private set
                {
                    this.levelFraction = value / 100d;
                    // Only the top is clamped; keeping the level non-negative is left to the
                    // Math.Min calls in UpdateActiveTank.
                    if (this.levelFraction > 1)
                    {
                        this.levelFraction = 1;
                    }

                    // 128 × 65536 equals 0x00800000, the same full-tank scale the getter divides
                    // by. The cast truncates toward zero.
                    this.offset.Value = (int)(this.levelFraction * 128 * 65536);
                }
            }

            private double LevelGallons
            {
                get => this.capacityGallons * this.LevelPercentage / 100d;
                set => this.LevelPercentage = value / this.capacityGallons * 100;
            }

            private double WeightLbs
            {
                get => this.LevelGallons * poundsPerGallon;
                set => this.LevelGallons = value / poundsPerGallon;
            }

            public double WeightKgs
            {
                get => this.WeightLbs * 0.453592370;
                set => this.WeightLbs = value / 0.453592370;
            }
        }

        /// <summary>
        /// Maps each wing tank to its mirror. CentreMain and any other value throw, so callers must
        /// handle the centre tank first.
        /// </summary>
        private static FuelTanks GetCorrespodingTank(FuelTanks tank)
        {
            switch (tank)
            {
                case FuelTanks.LeftAux:
                    return FuelTanks.RightAux;

                case FuelTanks.RightAux:
                    return FuelTanks.LeftAux;

                case FuelTanks.LeftMain:
                    return FuelTanks.RightMain;

                case FuelTanks.RightMain:
                    return FuelTanks.LeftMain;

                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Takes a copy of the handler, then swallows any exception a subscriber throws, so none
        /// reaches the refuel loop, the timers or the switch logic. A throwing subscriber still
        /// ends that invocation, so later subscribers in the list are skipped. The six On… methods
        /// below follow the same pattern.
        /// </summary>
        private void OnRefuelingComplete(RefuelingCompletedEventArgs e)
        {
            var handler = this.RefuelingCompleted;
            try
            {
                handler?.Invoke(this, e);
            }
            catch (Exception)
            {
            }
        }

        private void OnFuelOnBoardChanged(ActualFuelOnBoardChangedEventArgs e)
        {
            var handler = this.ActualFuelOnBoardChanged;
            try
            {
                handler?.Invoke(this, e);
            }
            catch (Exception)
            {
            }
        }

        private void OnPreselectedFuelChanged(PreselectedFuelChangedEventArgs e)
        {
            var handler = this.PreselectedFuelChanged;
            try
            {
                handler?.Invoke(this, e);
            }
            catch (Exception)
            {
            }
        }

        private void OnPowerOnLedStateChanged(LedStateChangedArgs e)
        {
            var handler = this.PowerOnLedStateChanged;
            try
            {
                handler?.Invoke(this, e);
            }
            catch (Exception)
            {
            }
        }

        private void OnPowerFaultLedStateChanged(LedStateChangedArgs e)
        {
            var handler = this.PowerFaultLedStateChanged;
            try
            {
                handler?.Invoke(this, e);
            }
            catch (Exception)
            {
            }
        }

        private void OnRefuelStartOnLedStateChanged(LedStateChangedArgs e)
        {
            var handler = this.RefuelStartOnLedStateChanged;
            try
            {
                handler?.Invoke(this, e);
            }
            catch (Exception)
            {
            }
        }

        private void OnRefuelStartFaultLedStateChanged(LedStateChangedArgs e)
        {
            var handler = this.RefuelStartFaultLedStateChanged;
            try
            {
                handler?.Invoke(this, e);
            }
            catch (Exception)
            {
            }
        }

        private bool AreConditionsForPowerOn()
        {
            // A fresh temporary group is registered on every call, processed once, and deleted in
            // finally even when Process throws.
            var onGround = ShortOffsetFactory("PowerONRequirements", 0x0366); // 870
            var parkingBrake = ShortOffsetFactory("PowerONRequirements", 0x0BC8); // 3016
            var ACEngineTank1 = ShortOffsetFactory("PowerONRequirements", 0x0894); // 2196
            var ACEngineTank2 = ShortOffsetFactory("PowerONRequirements", 0x0950); // 2348

            try
            {
                this.processor.Process(new[] { "PowerONRequirements" });

                // Every value must match exactly; any other reading, such as a parking brake value
                // of 32766, refuses power.
                return onGround.Value == 1 &&
                    parkingBrake.Value == 32767 &&
                    ACEngineTank1.Value == 0 &&
                    ACEngineTank2.Value == 0;
            }
            finally
            {
                this.processor.DeleteGroup("PowerONRequirements");
            }
        }
    }
}
