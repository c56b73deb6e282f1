/*
 * Base for two-operand nodes whose operands must both be numeric; the constructor casts each side
 * to INumber once, so subclasses evaluate through LeftNumber and RightNumber.
 */
using System;

namespace ROSUtils.Expression.AST
{
    public abstract class BinocularNumberExpression : BinocularExpression
    {
        private INumber leftNumber;
        private INumber rightNumber;

        public BinocularNumberExpression(Expression left, Expression right)
            : base(left, right)
        {
            this.leftNumber = left as INumber;
            this.rightNumber = right as INumber;

            // A side that is not INumber leaves its field null, so construction fails here instead
            // of at evaluation.
            if (leftNumber == null || rightNumber == null)
            {
                throw new InvalidOperationException("这里有错，抛出一个异常。");
            }
        }

        public INumber LeftNumber
        {
            get { return this.leftNumber; }
        }

        public INumber RightNumber
        {
            get { return this.rightNumber; }
        }
    }
}
