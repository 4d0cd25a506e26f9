/*
 * Declares managed types for SCL service capability elements. Each one is an empty subclass of
 * tServiceWithMax, tServiceSettings or Node that adds no members. The distinct types let callers
 * tell the elements apart by type while they share the base behavior. Because the constructors are
 * internal, only this assembly can create them.
 */
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model.SCL
{
    public class ServiceDynAssociation : tServiceWithMax
    {
        internal ServiceDynAssociation()
        {
        }
    }

    public class ServiceConfDataSet : tServiceWithMax
    {
        internal ServiceConfDataSet()
        {
        }
    }

    public class ServiceDynDataSet : tServiceWithMax
    {
        internal ServiceDynDataSet()
        {
        }
    }

    public class ServiceConfLogControl : tServiceWithMax
    {
        internal ServiceConfLogControl()
        {
        }
    }

    /// <summary>
    /// The settings-style elements derive from tServiceSettings rather than tServiceWithMax.
    /// </summary>
    public class ServiceReportSettings : tServiceSettings
    {
        internal ServiceReportSettings()
        {
        }
    }

    public class ServiceLogSettings : tServiceSettings
    {
        internal ServiceLogSettings()
        {
        }
    }

    public class ServiceGSESettings : tServiceSettings
    {
        internal ServiceGSESettings()
        {
        }
    }

    public class ServiceSMVSettings : tServiceSettings
    {
        internal ServiceSMVSettings()
        {
        }
    }

    public class ServiceGOOSE : tServiceWithMax
    {
        internal ServiceGOOSE()
        {
        }
    }

    public class ServiceGSSE : tServiceWithMax
    {
        internal ServiceGSSE()
        {
        }
    }

    public class ServiceSMVsc : tServiceWithMax
    {
        internal ServiceSMVsc()
        {
        }
    }

    /// <summary>
    /// Unlike the others, this one derives directly from Node rather than from a service base
    /// class.
    /// </summary>
    public class ServiceSupSubscription : Node
    {
        internal ServiceSupSubscription()
        {
        }
    }

    public class ServiceConfSigRef : tServiceWithMax
    {
        internal ServiceConfSigRef()
        {
        }
    }
}
