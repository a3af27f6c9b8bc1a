/*
 * Binds the Common library's interfaces to their implementation classes in the dependency
 * container when Prism initializes this module. Initialize runs twelve private Register methods in
 * a fixed sequence, each covering one area: miscellaneous helpers, .NET proxies, math, rule
 * conditions, IMU samples, images, strings, unit system, IO, geography, GDAL and web services.
 * Every binding goes through static ContainerProvider calls, so the only shared state is that
 * container, and this class itself resolves and builds nothing. Each line picks RegisterType or
 * RegisterTypeAsSingleton, and that choice sets the lifetime for that one interface. The using
 * list imports interface and implementation namespaces in matching pairs, which makes a few short
 * type names ambiguous and forces full qualification on those lines.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Collections;
using MIRAVEL.Common.Command;
using MIRAVEL.Common.Configuration;
using MIRAVEL.Common.GDAL;
using MIRAVEL.Common.Geography;
using MIRAVEL.Common.IMU;
using MIRAVEL.Common.IO;
using MIRAVEL.Common.IO.JSON;
using MIRAVEL.Common.Image;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Collections;
using MIRAVEL.Common.Interface.Command;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.GDAL;
using MIRAVEL.Common.Interface.Geography;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.IO;
using MIRAVEL.Common.Interface.IO.JSON;
using MIRAVEL.Common.Interface.Image;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Tools;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;
using MIRAVEL.Common.Interface.MathStuff.Computation.Position;
using MIRAVEL.Common.Interface.MathStuff.Computation.Scale;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
using MIRAVEL.Common.Interface.MathStuff.Geometry;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Triangle;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using MIRAVEL.Common.Interface.MethodHelpers;
using MIRAVEL.Common.Interface.NetProxy.Collections.Generic;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Common.Interface.NetProxy.System.IO;
using MIRAVEL.Common.Interface.NetProxy.System.Threading;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.AcceptDirection;
using MIRAVEL.Common.Interface.Rule.Condition.CanBeNull;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;
using MIRAVEL.Common.Interface.Rule.Condition.Enumerable;
using MIRAVEL.Common.Interface.Rule.Condition.Point3DList;
using MIRAVEL.Common.Interface.Rule.Condition.InspectionDirection;
using MIRAVEL.Common.Interface.Rule.Condition.CoordinateAccuracy;
using MIRAVEL.Common.Interface.Rule.Condition.Double;
using MIRAVEL.Common.Interface.Rule.Condition.Point;
using MIRAVEL.Common.Interface.Rule.Condition.Point3D;
using MIRAVEL.Common.Interface.Rule.Condition.RollPitchYawSample;
using MIRAVEL.Common.Interface.String;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.Interface.TypeFilter;
using MIRAVEL.Common.Interface.Unit;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.Interface.WebService;
using MIRAVEL.Common.Logging;
using MIRAVEL.Common.MathStuff;
using MIRAVEL.Common.MathStuff.Algebra;
using MIRAVEL.Common.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.HeightAdjuster;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Tools;
using MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper;
using MIRAVEL.Common.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.MathStuff.Angle;
using MIRAVEL.Common.MathStuff.Computation;
using MIRAVEL.Common.MathStuff.Computation.Position;
using MIRAVEL.Common.MathStuff.Computation.Scale;
using MIRAVEL.Common.MathStuff.Computation.Tilt;
using MIRAVEL.Common.MathStuff.Geometry;
using MIRAVEL.Common.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.MathStuff.Geometry.Triangle;
using MIRAVEL.Common.MathStuff.PolarCoordinates;
using MIRAVEL.Common.MethodHelpers;
using MIRAVEL.Common.NetProxy.System;
using MIRAVEL.Common.NetProxy.System.Collections.Generic;
using MIRAVEL.Common.NetProxy.System.Drawing;
using MIRAVEL.Common.NetProxy.System.IO;
using MIRAVEL.Common.NetProxy.System.Threading;
using MIRAVEL.Common.NetProxy.System.Windows.Forms;
using MIRAVEL.Common.Rule.Common;
using MIRAVEL.Common.Rule.Condition;
using MIRAVEL.Common.Rule.Condition.AcceptDirection;
using MIRAVEL.Common.Rule.Condition.CanBeNull;
using MIRAVEL.Common.Rule.Condition.Comparable;
using MIRAVEL.Common.Rule.Condition.Enumerable;
using MIRAVEL.Common.Rule.Condition.Point3DList;
using MIRAVEL.Common.Rule.Condition.InspectionDirection;
using MIRAVEL.Common.Rule.Condition.CoordinateAccuracy;
using MIRAVEL.Common.Rule.Condition.Double;
using MIRAVEL.Common.Rule.Condition.Point;
using MIRAVEL.Common.Rule.Condition.Point3D;
using MIRAVEL.Common.Rule.Condition.RollPitchYawSample;
using MIRAVEL.Common.Tools;
using MIRAVEL.Common.TypeFilter;
using MIRAVEL.Common.Unit;
using MIRAVEL.Common.UnitSystem;
using MIRAVEL.Common.WebService;
using Microsoft.Practices.Prism.Modularity;

namespace MIRAVEL.Common
{
    /// <summary>
    /// Prism module entry point. The class has no fields and no constructor, and its only effect is
    /// the set of bindings Initialize adds. Because ContainerProvider is called by type name rather
    /// than through an instance or an inherited member, those bindings go into a container outside
    /// this object.
    /// </summary>
    public class InitModule : IModule
    {
        /// <summary>
        /// Runs the area registrations one after another. None of the Register methods reads state
        /// or returns a value, so each adds its bindings without depending on what an earlier one
        /// added. Lifetime is chosen line by line, not per method: most methods mix singleton and
        /// per-resolve bindings, so read the call name on each line before changing one.
        /// </summary>
        public void Initialize()
        {
            this.RegisterMiscTypes();
            this.RegisterNetProxyTypes();
            this.RegisterMathStuffTypes();
            this.RegisterRuleTypes();
            this.RegisterIMUTypes();
            this.RegisterImageTypes();
            this.RegisterStringTypes();
            this.RegisterUnitSystemTypes();
            this.RegisterIOTypes();
            this.RegisterGeographyTypes();
            this.RegisterGdalTypes();
            this.RegisterWebServiceTypes();
        }

        /// <summary>
        /// The security manager is the only web-service binding. It uses the singleton call, so
        /// every consumer that resolves ISecurityManager through the container is given the same
        /// instance.
        /// </summary>
        private void RegisterWebServiceTypes()
        {
            ContainerProvider.RegisterTypeAsSingleton<ISecurityManager, SecurityManager>();
        }

        /// <summary>
        /// All three GDAL bindings use plain RegisterType. None is shared, so consumers that need
        /// the same manager or proxy creator have to pass the instance along themselves rather than
        /// resolve it again.
        /// </summary>
        private void RegisterGdalTypes()
        {
            ContainerProvider.RegisterType<IGdalManager, GdalManager>();
            ContainerProvider.RegisterType<IGdalSupportedFormatProvider, GdalSupportedFormatProvider>();
            ContainerProvider.RegisterType<IGdalProxyCreator, GdalProxyCreator>();
        }

        /// <summary>
        /// A single per-resolve binding for the USA data provider. It is the only geography
        /// registration even though both the interface and implementation geography namespaces are
        /// imported.
        /// </summary>
        private void RegisterGeographyTypes()
        {
            ContainerProvider.RegisterType<IUsaDataProvider, UsaDataProvider>();
        }

        /// <summary>
        /// Only the JSON factory is bound here, although both the IO and IO.JSON namespaces are
        /// imported for this area.
        /// </summary>
        private void RegisterIOTypes()
        {
            ContainerProvider.RegisterType<IJsonCommonFactory, JsonCommonFactory>();
        }

        /// <summary>
        /// Unit-system bindings are mostly singletons, so unit mapping, text helpers, default units
        /// and the provider itself are shared by all consumers. The resource-texts provider and the
        /// value-with-unit factory are the exceptions, and each resolve of those gets a new object.
        /// </summary>
        private void RegisterUnitSystemTypes()
        {
            ContainerProvider.RegisterTypeAsSingleton<IMetricToImperialUnitMapping, MetricToImperialUnitMapping>();
            ContainerProvider.RegisterTypeAsSingleton<IConfigurationManagerUnitConverter, ConfigurationManagerUnitConverter>();
            ContainerProvider.RegisterTypeAsSingleton<IUnitConversionResultFactory, UnitConversionResultFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IUnitTextHelper, UnitTextHelper>();
            ContainerProvider.RegisterTypeAsSingleton<IUnitSystemDefaultUnitsProvider, UnitSystemDefaultUnitsProvider>();
            // IUnitSystemProvider is bound to UnitSystemFromConfig. Changing the class on this
            // line changes where the active unit system comes from for every consumer that
            // resolves the interface, because the binding is a singleton and has no per-consumer
            // override here.
            ContainerProvider.RegisterTypeAsSingleton<IUnitSystemProvider, UnitSystemFromConfig>();
            ContainerProvider.RegisterTypeAsSingleton<IConfigurationUnitSystemHelper, ConfigurationUnitSystemHelper>();
            ContainerProvider.RegisterType<IUnitResourceTextsProvider, UnitResourceTextsProvider>();
            ContainerProvider.RegisterType<IValueWithUnitFactory, ValueWithUnitFactory>();
            // The implementation is written with its full namespace, so this line binds to the
            // UnitHelper in MIRAVEL.Common.UnitSystem whatever else the using list brings into
            // scope.
            ContainerProvider.RegisterTypeAsSingleton<IUnitHelper, MIRAVEL.Common.UnitSystem.UnitHelper>();
        }

        private void RegisterStringTypes()
        {
            // The string area has a single per-resolve binding for the text-to-XML-document
            // converter.
            ContainerProvider.RegisterType<ITextToXmlDocumentConverter, TextToXmlDocumentConverter>();
        }

        /// <summary>
        /// Binds the proxy interfaces that wrap .NET types from System, Drawing, IO, Threading and
        /// Windows Forms. Only the colour converter and the drawing rectangle factory are shared.
        /// Timers, serial ports, locks, tasks, images, points and screens are per-resolve bindings,
        /// so two consumers resolving ISerialPort or ILockProxy get separate objects.
        /// </summary>
        private void RegisterNetProxyTypes()
        {
            ContainerProvider.RegisterTypeAsSingleton<IColorConverter, ColorConverterProxy>();
            // Both TimerFactory and SerialPortProxy on the next line are fully qualified, which
            // pins each binding to the class in MIRAVEL.Common.NetProxy.System or its IO
            // namespace.
            ContainerProvider.RegisterType<ITimerFactory, MIRAVEL.Common.NetProxy.System.TimerFactory>();
            ContainerProvider.RegisterType<ISerialPort, MIRAVEL.Common.NetProxy.System.IO.SerialPortProxy>();
            ContainerProvider.RegisterType<ILockProxy, LockProxy>();
            ContainerProvider.RegisterType<ITaskProxy, TaskProxy>();
            ContainerProvider.RegisterType<IImageFactory, ImageProxyFactory>();
            ContainerProvider.RegisterType<IPoint, PointProxy>();
            ContainerProvider.RegisterType<IScreen, ScreenProxy>();
            // The full namespace is required. Both
            // MIRAVEL.Common.Interface.NetProxy.System.Drawing and
            // MIRAVEL.Common.Interface.MathStuff.Geometry declare an IRectangleFactory, and both
            // namespaces are imported above. The short name would be ambiguous and would not
            // compile. This mapping is the drawing-proxy one, and the geometry one is registered
            // separately in RegisterMathStuffTypes.
            ContainerProvider.RegisterTypeAsSingleton<MIRAVEL.Common.Interface.NetProxy.System.Drawing.IRectangleFactory, MIRAVEL.Common.NetProxy.System.Drawing.RectangleFactory>();
        }

        /// <summary>
        /// The catch-all area covers collection factories, config access and conversion, condition
        /// builders, command and rule factories, directory and cursor proxies, type filters,
        /// logging, cron jobs, folder watching, monitor and screen helpers, ID generation and
        /// command awaiters. The first block, through the type-filter factory, is all singletons.
        /// After that the lines switch between the two calls individually.
        /// </summary>
        private void RegisterMiscTypes()
        {
            ContainerProvider.RegisterTypeAsSingleton<IDictionaryFactory, DictionaryFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IConfigValueAccessor, ConfigValueAccessor>();
            ContainerProvider.RegisterTypeAsSingleton<IEnumerableProxy, EnumerableProxy>();
            // These condition builder and factory bindings belong with the rule registrations in
            // spirit but live here. A maintainer looking for every condition binding also has to
            // check RegisterRuleTypes and the ConditionPoint lines in RegisterMathStuffTypes.
            ContainerProvider.RegisterTypeAsSingleton<IBooleanConditionFactory, BooleanConditionFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionPoint3DBuilder, ConditionPoint3DBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionPoint3DFactory, ConditionPoint3DFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionDoubleBuilder, ConditionDoubleBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionDoubleFactory, ConditionDoubleFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionAccuraciesFactoryFactoryBuilder, ConditionAccuraciesFactoryFactoryBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<ICommonCommandFactory, CommonCommandFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ICommonRuleFactory, CommonRuleFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ICommandContainerFactory, CommandContainerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IDirectoryInfoProxy, DirectoryInfoProxy>();
            ContainerProvider.RegisterTypeAsSingleton<ICursorProxy, CursorProxy>();
            ContainerProvider.RegisterTypeAsSingleton<IInspectionDirectionHelper, InspectionDirectionHelper>();
            ContainerProvider.RegisterTypeAsSingleton<IAccuracyComparer, AccuracyComparer>();
            ContainerProvider.RegisterTypeAsSingleton<ITypeFilterFactory, TypeFilterFactory>();
            // This is the first per-resolve binding in this method. From here on, each line's call
            // name, not its position, decides whether consumers share an instance.
            ContainerProvider.RegisterType<IZDirectionChecker, ZDirectionChecker>();
            ContainerProvider.RegisterType<IPoint3DNullFactory, Point3DNullFactory>();
            ContainerProvider.RegisterType<IComparisonOperatorConverter, ComparisonOperatorConverterProxy>();
            ContainerProvider.RegisterType<IConfigElementFactory, ConfigElementFactory>();
            ContainerProvider.RegisterType<IConfigElementValueConverter, ConfigElementValueConverter>();
            ContainerProvider.RegisterTypeAsSingleton<IConfigurationParamPropertiesFactory, ConfigurationParamPropertiesFactory>();
            ContainerProvider.RegisterType<IConfigurationManagerDatatypeConverter, ConfigurationManagerDatatypeConverter>();
            // No System.ComponentModel import is present, so the short name TypeConverter binds to
            // a class from one of the imported MIRAVEL namespaces. Adding that import would make
            // this line ambiguous.
            ContainerProvider.RegisterTypeAsSingleton<ITypeConverter, TypeConverter>();
            ContainerProvider.RegisterType<IFolderWatcher, FolderWatcher>();
            ContainerProvider.RegisterTypeAsSingleton<IPairFactory, PairFactory>();
            // The log4net factory and the logger factory lower down are both per-resolve bindings.
            // Each consumer gets its own factory object from the container.
            ContainerProvider.RegisterType<ILog4NetFactory, Log4NetFactory>();
            // Cron jobs and the folder watcher above are registered per resolve. Each consumer
            // therefore gets its own job or watcher object instead of sharing one schedule or
            // watch.
            ContainerProvider.RegisterType<ICronJob, CronJob>();
            ContainerProvider.RegisterType<ITupleListFactory, TupleListFactory>();
            ContainerProvider.RegisterType<IConditionalMethodCallerBuilder, ConditionalMethodCallerBuilder>();
            // MonitorSelectionHelper is qualified to the Tools namespace, while the
            // monitor-position helper on the next line uses its short name.
            ContainerProvider.RegisterType<IMonitorSelectionHelper, MIRAVEL.Common.Tools.MonitorSelectionHelper>();
            ContainerProvider.RegisterType<IMonitorPositionSelectionHelper, MonitorPositionSelectionHelper>();
            ContainerProvider.RegisterType<ILoggerFactory, LoggerFactory>();
            ContainerProvider.RegisterType<IExceptionProxy, ExceptionProxy>();
            ContainerProvider.RegisterType<IScreenHelper, ScreenHelper>();
            // The mouse restrictor is a singleton placed among per-resolve monitor and screen
            // helpers. Every consumer that resolves it works through the same restrictor object.
            ContainerProvider.RegisterTypeAsSingleton<IMonitorMouseRestrictor, MonitorMouseRestrictor>();
            ContainerProvider.RegisterType<IIdGenerator, IdGenerator>();
            ContainerProvider.RegisterType<IObjectInterfacePropertiesCheckerFactory, ObjectInterfacePropertiesCheckerFactory>();
            ContainerProvider.RegisterType<ICommandExecutionAwaiterFactory, CommandExecutionAwaiterFactory>();
        }

        /// <summary>
        /// Math bindings cover points, vectors and lines in 2D and 3D, angles, statistics, scaling,
        /// tilt, right-triangle and trigonometry helpers, shapes and their parameter builders,
        /// polar coordinates, extents and ranges. Most are singletons and come as builder and
        /// factory pairs. The per-resolve exceptions are scattered, including the position,
        /// polyline, distance, extent, point-helper, sector, height-restriction and segment
        /// bindings.
        /// </summary>
        private void RegisterMathStuffTypes()
        {
            ContainerProvider.RegisterType<IPositionByDistance, PositionByDistance>();
            ContainerProvider.RegisterType<IPolylineCalculator, PolylineCalculator>();
            ContainerProvider.RegisterTypeAsSingleton<IMath, MathProxy>();
            ContainerProvider.RegisterTypeAsSingleton<IMathGeometry, MathGeometryProxy>();
            ContainerProvider.RegisterTypeAsSingleton<IVector3DTools, Vector3DTools>();
            ContainerProvider.RegisterTypeAsSingleton<ISpaceVector3DFactory, SpaceVector3DFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ILine3DFactory, Line3DFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DFilterFactory, Point3DFilterFactory>();
            // The fully qualified names here, and on the AngleFactory, RangeFactory and
            // CircularSectorFactory lines, fix each binding to the class in the named
            // MIRAVEL.Common.MathStuff namespace.
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DUnWrapper, MIRAVEL.Common.MathStuff.Algebra.Point3D.Wrapper.Point3DUnWrapper>();
            ContainerProvider.RegisterTypeAsSingleton<IClockValueComputation, ClockValueComputation>();
            ContainerProvider.RegisterTypeAsSingleton<IMathAngleAdapterBuilder, MathAngleAdapterBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IMathAngleAdapterFactory, MathAngleAdapterFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IAngleAverageComputerBuilder, AngleAverageComputerBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IAngleAverageComputerFactory, AngleAverageComputerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IAngleValueNormalizerFactory, AngleValueNormalizerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ISummaryStatisticsComputerFactory, SummaryStatisticsComputerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ISummaryStatisticsComputerBuilder, SummaryStatisticsComputerBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<ILengthAdderFactory, LengthAdderFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ILengthAdderBuilder, LengthAdderBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IAngleFactory, MIRAVEL.Common.MathStuff.AngleFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IAngleComputationBuilder, AngleComputationBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IAngleComputationFactory, AngleComputationFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DTools, Point3DTools>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DDoubleFactory, Point3DDoubleFactory>();
            // This binding uses the framework's IEqualityComparer<IPoint3D> rather than a project
            // interface. Any consumer that resolves that comparer through the container gets this
            // one shared class, so replacing it changes how every such consumer decides whether
            // two points are equal.
            ContainerProvider.RegisterTypeAsSingleton<IEqualityComparer<IPoint3D>, Point3DEqualityComparerCompareCoordinates>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DListSimpleFactory, Point3DListSimpleFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DListFactory, Point3DListFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DListBuilder, Point3DListBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DArithmeticHelper, Point3DArithmeticHelper>();
            ContainerProvider.RegisterTypeAsSingleton<IEnumerablePoint3DHelper, EnumerablePoint3DHelper>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DWrapperFactoryFactory, Point3DWrapperFactoryFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DWrapperFactoryBuilderBuilder, Point3DWrapperFactoryBuilderBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DWrapperConditionMatrixBuilderFactory, Point3DWrapperConditionMatrixBuilderFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DWrapperConditionMatrixFactory, Point3DWrapperConditionMatrixFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DWrapperDefaultResultVectorFactory, Point3DWrapperDefaultResultVectorFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ISmpRapHeightDeterminator, SmpRapHeightDeterminator>();
            ContainerProvider.RegisterTypeAsSingleton<IVector3DArithmeticHelper, Vector3DArithmeticHelper>();
            ContainerProvider.RegisterTypeAsSingleton<IVector3DDoubleFactory, Vector3DDoubleFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IVector3DNullFactory, Vector3DNullFactory>();
            // ITransform3DBuilder is bound to Transform3DBuilderDX as a singleton. This line is
            // the single place where the 3D transform builder used by resolvers is chosen.
            ContainerProvider.RegisterTypeAsSingleton<ITransform3DBuilder, Transform3DBuilderDX>();
            ContainerProvider.RegisterTypeAsSingleton<IDirectionByPointSegmentIndexBuilder, DirectionByPointSegmentIndexBuilder>();
            // The distance accumulator is per resolve, unlike its singleton neighbours. Each
            // consumer gets its own accumulator object.
            ContainerProvider.RegisterType<IDistanceAccumulator, DistanceAccumulator>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DListScalerFactory, Point3DListScalerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DListScalerBuilder, Point3DListScalerBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DListScaleComputerFactory, Point3DListScaleComputerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DListScaleComputerBuilder, Point3DListScaleComputerBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IScaleComputerFactory, ScaleComputerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltComputerRightTriangleBuilder, TiltComputerRightTriangleBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltComputerRightTriangleFactory, TiltComputerRightTriangleFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IRightTriangleSideCalculatorBuilder, RightTriangleSideCalculatorBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IRightTriangleSideCalculatorFactory, RightTriangleSideCalculatorFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IRightTriangleSideFactory, RightTriangleSideFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPytagorasBuilder, PytagorasBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IPytagorasFactory, PytagorasFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IRightTriangleSideIdentifierBuilder, RightTriangleSideIdentifierBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IRightTriangleSideIdentifierFactory, RightTriangleSideIdentifierFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IRightTriangleAngleCalculatorBuilder, RightTriangleAngleCalculatorBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IRightTriangleAngleCalculatorFactory, RightTriangleAngleCalculatorFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ITrigonometryBuilder, TrigonometryBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<ITrigonometryFactory, TrigonometryFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltTriangleSidesBuilder, TiltTriangleSidesBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltTriangleSidesFactory, TiltTriangleSidesFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltOffsetComputerBuilder, TiltOffsetComputerBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltOffsetComputerFactory, TiltOffsetComputerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltAdjusterBuilder, TiltAdjusterBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltAdjusterFactory, TiltAdjusterFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltMeasurementAdjusterBuilder, TiltMeasurementAdjusterBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltMeasurementAdjusterFactory, TiltMeasurementAdjusterFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltMeasurementValueWrapperFactory, TiltMeasurementValueWrapperFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ITiltMeasurementAdjusterAdapterFactory, TiltMeasurementAdjusterAdapterFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPointSegmentIndexByDistanceBuilder, PointSegmentIndexByDistanceBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IPointSegmentIndexByDistanceFactory, PointSegmentIndexByDistanceFactory>();
            // The point-condition builder and distance factory are bound here in the math method,
            // not in RegisterRuleTypes.
            ContainerProvider.RegisterTypeAsSingleton<IConditionPointBuilder, ConditionPointBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionPointDistanceFactory, ConditionPointDistanceFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPointConverter, PointConverter>();
            // Both the interface and the implementation are written in full. The
            // NetProxy.System.Drawing namespaces also declare IRectangleFactory and
            // RectangleFactory, and both namespaces are imported, so neither short name would
            // compile. This is the geometry binding.
            ContainerProvider.RegisterTypeAsSingleton<MIRAVEL.Common.Interface.MathStuff.Geometry.IRectangleFactory, MIRAVEL.Common.MathStuff.Geometry.RectangleFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IValueScalerFactory, ValueScalerFactory>();
            ContainerProvider.RegisterType<IDistanceToPixelConverter, DistanceToPixelConverter>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeBuilder, ShapeBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeFactory, ShapeFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParameters2DBuilder, ShapeParameters2DBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersBuilderClosedBSpline2D, ShapeParametersBuilderClosedBSpline2D>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersBuilderBSpline2D, ShapeParametersBuilderBSpline2D>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersBuilderCircle2D, ShapeParametersBuilderCircle2D>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersBuilderCircle3D, ShapeParametersBuilderCircle3D>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersBuilderEllipse2D, ShapeParametersBuilderEllipse2D>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersBuilderEllipse3D, ShapeParametersBuilderEllipse3D>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersBuilderRectangle2D, ShapeParametersBuilderRectangle2D>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersRectangle2DConverter, ShapeParametersRectangle2DConverter>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersBuilderConstructed2DBuilder, ShapeParametersBuilderConstructed2DBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IShapeParametersFactory, ShapeParametersFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IBSplineControlPointFactory, BSplineControlPointFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPolarCoordinateHelperBuilder, PolarCoordinateHelperBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IPolarCoordinateHelperFactory, PolarCoordinateHelperFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPolarCoordinateFactory, PolarCoordinateFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPolarCoordinateTransformerFactory, PolarCoordinateTransformerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPolarCoordinateTransformerBuilder, PolarCoordinateTransformerBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint2DFactory, Point2DFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint2DArithmeticHelperBuilder, Point2DArithmeticHelperBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint2DArithmeticHelperFactory, Point2DArithmeticHelperFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IVector2DFactory, Vector2DFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IVector2DArithmeticHelper, Vector2DArithmeticHelper>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DFromPolarCoordinatesComputer, Point3DFromPolarCoordinatesComputer>();
            ContainerProvider.RegisterTypeAsSingleton<ILine2DFactory, Line2DFactory>();
            ContainerProvider.RegisterTypeAsSingleton<ILine2DIntersector, Line2DIntersector>();
            ContainerProvider.RegisterTypeAsSingleton<ILine2DIntersectorBuilder, Line2DIntersectorBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<ILine2DIntersectorFactory, Line2DIntersectorFactory>();
            ContainerProvider.RegisterType<IArrowPointCalculatorBuilder, ArrowPointCalculatorBuilder>();
            ContainerProvider.RegisterType<IPoint3DWithIDFactory, Point3DWithIDFactory>();
            // ILengthAdder is bound per resolve, while its factory and builder are shared
            // singletons bound earlier. A length adder can therefore be obtained either directly
            // from the container or through that factory.
            ContainerProvider.RegisterType<ILengthAdder, LengthAdder>();
            ContainerProvider.RegisterTypeAsSingleton<INullToZeroConverter, NullToZeroConverter>();
            ContainerProvider.RegisterTypeAsSingleton<ILine3DCreatorBuilder, Line3DCreatorBuilder>();
            // IExtent is bound per resolve, while its factory and helper are singletons. Each
            // direct resolve yields a separate extent object.
            ContainerProvider.RegisterType<IExtent, Extent>();
            ContainerProvider.RegisterTypeAsSingleton<IExtentFactory, ExtentFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IExtentHelper, ExtentHelper>();
            ContainerProvider.RegisterTypeAsSingleton<IRectangleHelper, RectangleHelper>();
            ContainerProvider.RegisterTypeAsSingleton<IPoint3DDecimalFactory, Point3DDecimalFactory>();
            ContainerProvider.RegisterType<IPoint3DListHelper, Point3DListHelper>();
            ContainerProvider.RegisterType<INumericalDerivativeHelper, NumericalDerivativeHelper>();
            ContainerProvider.RegisterType<IPoint3DHelper, Point3DHelper>();
            ContainerProvider.RegisterTypeAsSingleton<IRangeFactory, MIRAVEL.Common.MathStuff.RangeFactory>();
            ContainerProvider.RegisterType<ICircularSectorFactory, MIRAVEL.Common.MathStuff.CircularSectorFactory>();
            ContainerProvider.RegisterType<IHeightRestrictionApplier, HeightRestrictionApplier>();
            ContainerProvider.RegisterTypeAsSingleton<IDimensionsFactory, DimensionsFactory>();
            // The method ends with per-resolve builders and factories for points on polylines and
            // for segments.
            ContainerProvider.RegisterType<IPointOnPolylineCalculatorBuilder, PointOnPolylineCalculatorBuilder>();
            ContainerProvider.RegisterType<ISegmentFactory, SegmentFactory>();
        }

        /// <summary>
        /// Condition factories for comparable values, directions, point lists, enumerables, nullable values and
        /// roll/pitch/yaw samples.
        /// All are shared.
        /// </summary>
        private void RegisterRuleTypes()
        {
            ContainerProvider.RegisterTypeAsSingleton<IComparableConditionFactory, ComparableConditionFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IComparableConditionFactoryFactory, ComparableConditionFactoryFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionAcceptDirectionFactory, ConditionAcceptDirectionFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionAcceptDirectionBuilder, ConditionAcceptDirectionBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionInspectionDirectionFactory, ConditionInspectionDirectionFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionPoint3DListFactory, ConditionPoint3DListFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IEnumerableConditionFactory, EnumerableConditionFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IEnumerableConditionBuilder, EnumerableConditionBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionCanBeNullFactory, ConditionCanBeNullFactory>();
            // The roll/pitch/yaw condition pair is bound here, while the sample builder and
            // factory that create those samples are bound in RegisterIMUTypes.
            ContainerProvider.RegisterTypeAsSingleton<IConditionRollPitchYawSampleBuilder, ConditionRollPitchYawSampleBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IConditionRollPitchYawSampleFactory, ConditionRollPitchYawSampleFactory>();
        }

        /// <summary>
        /// IMU sample builders, factories and average computers are shared singletons. The
        /// course-mode segment factory is the only per-resolve binding in this area.
        /// </summary>
        private void RegisterIMUTypes()
        {
            ContainerProvider.RegisterTypeAsSingleton<IRollPitchYawSampleBuilder, RollPitchYawSampleBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IRollPitchYawSampleFactory, RollPitchYawSampleFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IRollPitchYawSampleAverageComputerBuilder, RollPitchYawSampleAverageComputerBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IRollPitchYawSampleAverageComputerFactory, RollPitchYawSampleAverageComputerFactory>();
            ContainerProvider.RegisterType<ICourseModeSegmentFactory, CourseModeSegmentFactory>();
        }

        /// <summary>
        /// All three image bindings are singletons: the bitmap scaler builder and factory, and the
        /// colour-space converter factory.
        /// </summary>
        private void RegisterImageTypes()
        {
            ContainerProvider.RegisterTypeAsSingleton<IBitmapScalerBuilder, BitmapScalerBuilder>();
            ContainerProvider.RegisterTypeAsSingleton<IBitmapScalerFactory, BitmapScalerFactory>();
            ContainerProvider.RegisterTypeAsSingleton<IColorSpaceConverterFactory, ColorSpaceConverterFactory>();
        }
    }
}
