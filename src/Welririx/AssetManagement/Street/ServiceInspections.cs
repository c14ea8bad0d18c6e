/*
 * Twelve prefixes each get the same block of nine types. Each block holds a marker interface over
 * IServiceInspection, a ServiceInspection subclass implementing it, and empty subclasses of the
 * sample unit, resource usage, schedule, index history and observation bases and their
 * collections. Ten of the prefixes also get an AssetComponentType subclass and an
 * AssetLinkComponent closed over it. No type here adds a member, so all behaviour comes from the
 * base classes and only the type names differ.
 */
using Welririx.AssetManagement;

// The service-inspection family of each kind of street asset: one-line subclasses that give each kind its
// own classes (its monikers) and tables.
namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Every block keeps one order: interface, inspection, sample unit, resource usage, schedule,
	/// index history and its collection, then observation and its collection. Copying a whole block
	/// for a new prefix keeps every member of the set covered.
	/// </summary>
	public interface IAPPServiceInspection : IServiceInspection {}
	/// <summary>
	/// In each block, the inspection class is the only one that implements the block's interface.
	/// Code that handles inspections through that interface therefore sees only this class.
	/// </summary>
	public class APPServiceInspection : ServiceInspection, IAPPServiceInspection {}
	public class APPInspectionSampleUnit : InspectionSampleUnit {}
	public class APPInspectionResourceUsage : InspectionResourceUsage {}
	public class APPInspectionSchedule : InspectionSchedule {}
	public class APPIndexHistory : IndexHistory {}
	/// <summary>
	/// Nothing here ties this collection to APPIndexHistory, or the observation collection to its
	/// observation class. Within this file, the pairing is by name only.
	/// </summary>
	public class APPIndexHistoryCollection : IndexHistoryCollection {}
	public class APPServiceInspectionObservation : ServiceInspectionObservation {}
	public class APPServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	/// <summary>
	/// BR has a full inspection block but, like SEG, no component-type and link pair further down.
	/// </summary>
	public interface IBRServiceInspection : IServiceInspection {}
	public class BRServiceInspection : ServiceInspection, IBRServiceInspection {}
	public class BRInspectionSampleUnit : InspectionSampleUnit {}
	public class BRInspectionResourceUsage : InspectionResourceUsage {}
	public class BRInspectionSchedule : InspectionSchedule {}
	public class BRIndexHistory : IndexHistory {}
	public class BRIndexHistoryCollection : IndexHistoryCollection {}
	public class BRServiceInspectionObservation : ServiceInspectionObservation {}
	public class BRServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	public interface ICULServiceInspection : IServiceInspection {}
	public class CULServiceInspection : ServiceInspection, ICULServiceInspection {}
	public class CULInspectionSampleUnit : InspectionSampleUnit {}
	public class CULInspectionResourceUsage : InspectionResourceUsage {}
	public class CULInspectionSchedule : InspectionSchedule {}
	public class CULIndexHistory : IndexHistory {}
	public class CULIndexHistoryCollection : IndexHistoryCollection {}
	public class CULServiceInspectionObservation : ServiceInspectionObservation {}
	public class CULServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	public interface IINServiceInspection : IServiceInspection {}
	public class INServiceInspection : ServiceInspection, IINServiceInspection {}
	public class INInspectionSampleUnit : InspectionSampleUnit {}
	public class INInspectionResourceUsage : InspectionResourceUsage {}
	public class INInspectionSchedule : InspectionSchedule {}
	public class INIndexHistory : IndexHistory {}
	public class INIndexHistoryCollection : IndexHistoryCollection {}
	public class INServiceInspectionObservation : ServiceInspectionObservation {}
	public class INServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	public interface ILANDServiceInspection : IServiceInspection {}
	public class LANDServiceInspection : ServiceInspection, ILANDServiceInspection {}
	public class LANDInspectionSampleUnit : InspectionSampleUnit {}
	public class LANDInspectionResourceUsage : InspectionResourceUsage {}
	public class LANDInspectionSchedule : InspectionSchedule {}
	public class LANDIndexHistory : IndexHistory {}
	public class LANDIndexHistoryCollection : IndexHistoryCollection {}
	public class LANDServiceInspectionObservation : ServiceInspectionObservation {}
	public class LANDServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	public interface ILGHTServiceInspection : IServiceInspection {}
	public class LGHTServiceInspection : ServiceInspection, ILGHTServiceInspection {}
	public class LGHTInspectionSampleUnit : InspectionSampleUnit {}
	public class LGHTInspectionResourceUsage : InspectionResourceUsage {}
	public class LGHTInspectionSchedule : InspectionSchedule {}
	public class LGHTIndexHistory : IndexHistory {}
	public class LGHTIndexHistoryCollection : IndexHistoryCollection {}
	public class LGHTServiceInspectionObservation : ServiceInspectionObservation {}
	public class LGHTServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	/// <summary>
	/// Like BR, SEG has no component-type and link pair below.
	/// </summary>
	public interface ISEGServiceInspection : IServiceInspection {}
	public class SEGServiceInspection : ServiceInspection, ISEGServiceInspection {}
	public class SEGInspectionSampleUnit : InspectionSampleUnit {}
	public class SEGInspectionResourceUsage : InspectionResourceUsage {}
	public class SEGInspectionSchedule : InspectionSchedule {}
	public class SEGIndexHistory : IndexHistory {}
	public class SEGIndexHistoryCollection : IndexHistoryCollection {}
	public class SEGServiceInspectionObservation : ServiceInspectionObservation {}
	public class SEGServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	public interface ISGNLServiceInspection : IServiceInspection {}
	public class SGNLServiceInspection : ServiceInspection, ISGNLServiceInspection {}
	public class SGNLInspectionSampleUnit : InspectionSampleUnit {}
	public class SGNLInspectionResourceUsage : InspectionResourceUsage {}
	public class SGNLInspectionSchedule : InspectionSchedule {}
	public class SGNLIndexHistory : IndexHistory {}
	public class SGNLIndexHistoryCollection : IndexHistoryCollection {}
	public class SGNLServiceInspectionObservation : ServiceInspectionObservation {}
	public class SGNLServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	public interface ISIGNServiceInspection : IServiceInspection {}
	public class SIGNServiceInspection : ServiceInspection, ISIGNServiceInspection {}
	public class SIGNInspectionSampleUnit : InspectionSampleUnit {}
	public class SIGNInspectionResourceUsage : InspectionResourceUsage {}
	public class SIGNInspectionSchedule : InspectionSchedule {}
	public class SIGNIndexHistory : IndexHistory {}
	public class SIGNIndexHistoryCollection : IndexHistoryCollection {}
	public class SIGNServiceInspectionObservation : ServiceInspectionObservation {}
	public class SIGNServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	public interface ISUPServiceInspection : IServiceInspection {}
	public class SUPServiceInspection : ServiceInspection, ISUPServiceInspection {}
	public class SUPInspectionSampleUnit : InspectionSampleUnit {}
	public class SUPInspectionResourceUsage : InspectionResourceUsage {}
	public class SUPInspectionSchedule : InspectionSchedule {}
	public class SUPIndexHistory : IndexHistory {}
	public class SUPIndexHistoryCollection : IndexHistoryCollection {}
	public class SUPServiceInspectionObservation : ServiceInspectionObservation {}
	public class SUPServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	public interface ISWServiceInspection : IServiceInspection {}
	public class SWServiceInspection : ServiceInspection, ISWServiceInspection {}
	public class SWInspectionSampleUnit : InspectionSampleUnit {}
	public class SWInspectionResourceUsage : InspectionResourceUsage {}
	public class SWInspectionSchedule : InspectionSchedule {}
	public class SWIndexHistory : IndexHistory {}
	public class SWIndexHistoryCollection : IndexHistoryCollection {}
	public class SWServiceInspectionObservation : ServiceInspectionObservation {}
	public class SWServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	/// <summary>
	/// TR is the last inspection block. The pairs that follow use the same prefix order, leaving
	/// out BR and SEG.
	/// </summary>
	public interface ITRServiceInspection : IServiceInspection {}
	public class TRServiceInspection : ServiceInspection, ITRServiceInspection {}
	public class TRInspectionSampleUnit : InspectionSampleUnit {}
	public class TRInspectionResourceUsage : InspectionResourceUsage {}
	public class TRInspectionSchedule : InspectionSchedule {}
	public class TRIndexHistory : IndexHistory {}
	public class TRIndexHistoryCollection : IndexHistoryCollection {}
	public class TRServiceInspectionObservation : ServiceInspectionObservation {}
	public class TRServiceInspectionObservationCollection : ServiceInspectionObservationCollection {}
	/// <summary>
	/// Component types and link components come in pairs. Each link closes AssetLinkComponent over
	/// its own prefix's component type, so the binding is made through the type argument rather
	/// than by name.
	/// </summary>
	public class APPComponentType : AssetComponentType {}
	public class APPLinkComponent : AssetLinkComponent<APPComponentType> {}
	public class CULComponentType : AssetComponentType {}
	public class CULLinkComponent : AssetLinkComponent<CULComponentType> {}
	public class INComponentType : AssetComponentType {}
	public class INLinkComponent : AssetLinkComponent<INComponentType> {}
	public class LANDComponentType : AssetComponentType {}
	public class LANDLinkComponent : AssetLinkComponent<LANDComponentType> {}
	public class LGHTComponentType : AssetComponentType {}
	public class LGHTLinkComponent : AssetLinkComponent<LGHTComponentType> {}
	public class SGNLComponentType : AssetComponentType {}
	public class SGNLLinkComponent : AssetLinkComponent<SGNLComponentType> {}
	public class SIGNComponentType : AssetComponentType {}
	public class SIGNLinkComponent : AssetLinkComponent<SIGNComponentType> {}
	public class SUPComponentType : AssetComponentType {}
	public class SUPLinkComponent : AssetLinkComponent<SUPComponentType> {}
	public class SWComponentType : AssetComponentType {}
	public class SWLinkComponent : AssetLinkComponent<SWComponentType> {}
	public class TRComponentType : AssetComponentType {}
	/// <summary>
	/// TR's link closes over TRComponentType, keeping to the one-prefix-per-pair rule followed by
	/// every pair above.
	/// </summary>
	public class TRLinkComponent : AssetLinkComponent<TRComponentType> {}
}
