// Stand-in for the maker's other interop assemblies (Fei.Common.gen, Fei.Imaging.gen and its
// Pipeline and Scanning namespaces), which this machine does not have. It holds only the types
// that LORDEREL names, as bare interfaces: LORDEREL marshals each as UnmanagedType.Interface and
// calls no member of them.

namespace Fei.Common.gen {

    public interface RangeFloat { }

    public interface RangeInt { }

    public interface RectangleFloat { }

    public interface RectangleInt { }

    public interface Size2DInt { }

    public interface Size2DFloat { }

    public interface TransformationMatrix2D { }

    public interface OptionalFloat { }
}

namespace Fei.Imaging.gen {

    public interface IRawImage { }
}

namespace Fei.Imaging.gen.Pipeline {

    public interface IPipelineSource { }
}

namespace Fei.Imaging.gen.Scanning {

    public interface IPattern { }

    public interface ScanPosition { }
}
