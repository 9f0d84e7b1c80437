/*
 * Tests for how grid events reach sinks. Each test builds a grid, connects sink helpers through an
 * event provider, stores handlers in the helpers' delegate fields and raises events with
 * grid.Raise. They check that detaching one sink leaves the others connected. For every interface
 * method, they also check that the call reaches the handler in its own field and that ref
 * arguments carry answers back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using MSDBGrid;
using MSDBGrid.Stubs;
using Xunit;

namespace Tests
{
    public class MSDBGridTests
    {
        [Fact]
        public void DetachingASinkStopsOnlyItsEvents()
        {
            DBGrid grid = new DBGrid();
            DBGridEvents_EventProvider provider = new DBGridEvents_EventProvider(grid);
            DBGridEvents_SinkHelper first = provider.Connect();
            DBGridEvents_SinkHelper second = provider.Connect();
            int firstClicks = 0, secondClicks = 0;
            first.m_ClickDelegate = () => firstClicks++;
            second.m_ClickDelegate = () => secondClicks++;
            // Cookies must be nonzero and distinct so that each connection can be told apart when
            // a sink is detached.
            Assert.NotEqual(0, first.m_dwCookie);
            Assert.NotEqual(first.m_dwCookie, second.m_dwCookie);

            // The first click reaches both sinks; after first is detached, the second click
            // reaches only the second sink, so the counts end at 1 and 2.
            grid.Raise(events => events.Click());
            provider.Disconnect(first);
            grid.Raise(events => events.Click());

            Assert.Equal(1, firstClicks);
            Assert.Equal(2, secondClicks);
        }

        /// <summary>
        /// For each of the grid's events: with no handler the ref arguments come back as passed;
        /// with a handler on its own field the call reaches it, and what it leaves in each ref
        /// argument goes back to the grid.
        /// </summary>
        [Fact]
        public void EachEventReachesItsHandlerAndRefAnswersGoBack()
        {
            DBGrid grid = new DBGrid();
            DBGridEvents_SinkHelper sink = new DBGridEvents_EventProvider(grid).Connect();
            MethodInfo[] events = typeof(DBGridEvents).GetMethods();
            // 35 is the interface's method count; adding an event makes this fail until the number
            // is updated.
            Assert.Equal(35, events.Length);
            foreach (MethodInfo method in events)
            {
                ParameterInfo[] parameters = method.GetParameters();
                object[] args = parameters.Select(p => Value(p.ParameterType, false)).ToArray();
                // The clone keeps the original values, because Invoke writes ref results back into
                // args.
                object[] passed = (object[])args.Clone();
                grid.Raise(sinkEvents => method.Invoke(sinkEvents, args));
                // No handler is set yet, so every ref argument must come back as passed.
                Assert.Equal(passed, args);

                // Handler fields follow the pattern m_ + method name + Delegate, for example
                // m_ClickDelegate.
                FieldInfo field = typeof(DBGridEvents_SinkHelper).GetField("m_" + method.Name + "Delegate");
                StrongBox<string> reached = new StrongBox<string>();
                ParameterExpression[] handlerParameters =
                    parameters.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                List<Expression> body = new List<Expression>();
                // The compiled handler records the event's name and then overwrites each ref
                // parameter with the answer value.
                body.Add(Expression.Assign(Expression.Field(Expression.Constant(reached), "Value"),
                    Expression.Constant(method.Name)));
                foreach (ParameterExpression parameter in handlerParameters.Where(p => p.IsByRef))
                {
                    body.Add(Expression.Assign(parameter,
                        Expression.Constant(Value(parameter.Type, true), parameter.Type)));
                }
                field.SetValue(sink, Expression.Lambda(field.FieldType, Expression.Block(body),
                    handlerParameters).Compile());
                grid.Raise(sinkEvents => method.Invoke(sinkEvents, args));
                // Clearing the field leaves the sink with no handler from an earlier pass of the
                // loop.
                field.SetValue(sink, null);

                Assert.Equal(method.Name, reached.Value);
                for (int i = 0; i < parameters.Length; i++)
                {
                    Type type = parameters[i].ParameterType;
                    // For example, a ref short comes back as -1, while a by-value short stays 3.
                    Assert.Equal(type.IsByRef ? Value(type, true) : passed[i], args[i]);
                }
            }
        }

        [Fact]
        public void UnboundDataHandlersGetTheGridsRowBufferAndLocation()
        {
            DBGrid grid = new DBGrid();
            DBGridEvents_SinkHelper sink = new DBGridEvents_EventProvider(grid).Connect();
            RowBuffer received = null;
            sink.m_UnboundReadDataDelegate =
                (RowBuffer RowBuf, ref object StartLocation, bool ReadPriorRows) =>
                {
                    received = RowBuf;
                    // Setting StartLocation to 5 must reach the grid's location variable, which is
                    // checked below.
                    StartLocation = 5;
                };
            RowBuffer rowBuf = new DBGridRowBuffer();
            object location = 1;

            grid.Raise(events => events.UnboundReadData(rowBuf, ref location, false));

            Assert.Same(rowBuf, received);
            Assert.Equal(5, location);
        }

        // A value of the argument's type: what the grid passes in, or what a handler answers.
        private static object Value(Type type, bool answer)
        {
            // A by-ref type carries its element type, so ref short and short get the same values.
            Type valueType = type.IsByRef ? type.GetElementType() : type;
            if (valueType == typeof(short)) return answer ? (short)-1 : (short)3;
            if (valueType == typeof(int)) return answer ? -1 : 3;
            // A bool is passed as true and answered as false.
            if (valueType == typeof(bool)) return !answer;
            if (valueType == typeof(RowBuffer)) return Buffer;
            // Every other type, object included, gets a string; the passed and answered strings
            // differ, so a write-back is visible.
            return answer ? "answered" : "passed";
        }

        /// <summary>
        /// A single shared buffer lets passed and received RowBuffer arguments compare equal; no
        /// RowBuffer parameter is ref, so the answer case never applies to it.
        /// </summary>
        private static readonly RowBuffer Buffer = new DBGridRowBuffer();
    }
}
