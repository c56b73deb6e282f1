/*
 * Abstract IApiHandler base whose Exeucte entry point receives an ApiParam and returns an
 * IHashObject.
 */
using System;
using Galbenia.Web.Script;


namespace ROSUtils.InterfaceApi.ApiHandler
{
    public abstract class BasicApiHandler:IApiHandler
    {

        #region IApiHandler 成员

        public IHashObject Exeucte(ApiParam apiParam)
        {
            throw new Exception();
        }

        #endregion
    }
}
