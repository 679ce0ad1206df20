/*
 * Collects one static creator per page class. Each creator takes no arguments and returns a newly
 * built page typed as object, so every creator has the same signature whatever page it builds.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_xyr_fbv8
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated outside itself; the
        /// creators are all static.
        /// </summary>
        private FastObjectFactory_app_web_xyr_fbv8() { }

        /// <summary>
        /// Each call builds a separate instance; nothing is cached between calls.
        /// </summary>
        private static object Create_ASP_commentexport_aspx()
        {
            return new ASP.commentexport_aspx();
        }

        private static object Create_ASP_systemrestore_aspx()
        {
            return new ASP.systemrestore_aspx();
        }

        private static object Create_ASP_updatedataexport_aspx()
        {
            return new ASP.updatedataexport_aspx();
        }

        private static object Create_ASP_remarkimport_aspx()
        {
            return new ASP.remarkimport_aspx();
        }

        private static object Create_ASP_systembackup_aspx()
        {
            return new ASP.systembackup_aspx();
        }

        private static object Create_ASP_remarkexport_aspx()
        {
            return new ASP.remarkexport_aspx();
        }

        private static object Create_ASP_updatedataimport_aspx()
        {
            return new ASP.updatedataimport_aspx();
        }

        private static object Create_ASP_commentimport_aspx()
        {
            return new ASP.commentimport_aspx();
        }
    }
}
