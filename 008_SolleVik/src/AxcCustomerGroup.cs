/*
 * Customer group whose GID is typed as a customer group.
 */
using cdn_api;

namespace SolleVik
{
    public class AxcCustomerGroup : AxcGroup
    {
        public AxcCustomerGroup()
        {
            GID = new AxcGID(GIDTypes.CustomerGroup);
        }

    }
}
