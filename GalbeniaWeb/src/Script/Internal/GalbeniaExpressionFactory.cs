/*
 * Turns expression text into a GalbeniaExpression wrapped around an ExpressionBase parse. Any
 * exception during construction is rethrown as ScriptException, with the text in the message and
 * the original as inner exception.
 */
using System;
using Galbenia.Web.Script.Internal;
using Galbenia.Expressions;

namespace Galbenia.Web.Script.Internal
{
    internal class GalbeniaExpressionFactory : IExpressionFactory
    {
        public IExpression CreateExpression(string text)
        {
            GalbeniaExpression expr = null;
            try
            {
                expr = new GalbeniaExpression(new ExpressionBase(text));
            }
            catch (Exception e)
            {
                throw new ScriptException("Unable to create expression: " + text, e);
            }
            return expr;
        }
    }

}
