// Stand-in for the host's EAICOM type library, whose interop assembly is not to be had here.
// IxraTra names these interfaces but calls no member of them, so each is declared empty.
namespace EAICOM
{
    public interface MessageBox { }

    public interface ImageFactory { }

    public interface ProjectManager { }

    public interface PackageManager { }

    public interface CatalogManager { }

    public interface Locale { }

    public interface ArtSelModel { }

    public interface ConfigProfileManager { }

    public interface BasketView { }

    public interface VetoableActionInfo { }

    public interface Basket { }

    public interface TextManager { }

    public interface ObjView3DSetup { }
}
