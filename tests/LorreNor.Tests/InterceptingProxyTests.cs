/*
 * Checks InterceptingProxy<T> against plain targets: calls made through its transparent proxy
 * return the target's results, write ref and out arguments back to the caller, rethrow the
 * target's exception with its type and message, and reach methods declared on a base interface of
 * the contract.
 */
using System;
using LorreNor.GenericPlatform.Interceptors;
using Xunit;

namespace LorreNor.Tests
{
	// The platform's intercepting proxy (LorreNor GenericPlatform/Interceptors): contract calls go through a transparent
	// proxy to generated invokers on the target, ref/out values come back to the caller.
	public class InterceptingProxyTests
	{
		public interface ICalc
		{
			int Add(int a, int b);
			void Twice(ref int value, out string text);
			void Fail();
		}

		sealed class Calc : ICalc
		{
			public int Add(int a, int b) { return a + b; }
			public void Twice(ref int value, out string text) { value *= 2; text = "x" + value; }
			public void Fail() { throw new InvalidOperationException("target"); }
		}

		/// <summary>
		/// A new proxy around a new Calc on every call; GetTransparentProxy returns object, so the
		/// cast is needed.
		/// </summary>
		static ICalc Proxy() { return (ICalc)new InterceptingProxy<ICalc>(new Calc()).GetTransparentProxy(); }

		[Fact]
		public void Calls_reach_the_target_and_ref_out_values_come_back()
		{
			var calc = Proxy();
			Assert.Equal(5, calc.Add(2, 3));
			int value = 21;
			string text;
			// Traced: value 21 is doubled to 42 on the target, text becomes "x42", and both values
			// come back through the proxy.
			calc.Twice(ref value, out text);
			Assert.Equal(42, value);
			Assert.Equal("x42", text);
		}

		[Fact]
		public void Target_exception_reaches_the_caller()
		{
			Assert.Equal("target", Assert.Throws<InvalidOperationException>(() => Proxy().Fail()).Message);
		}

		public interface IScaledCalc : ICalc
		{
			int Scale(int a);
		}

		sealed class ScaledCalc : IScaledCalc
		{
			public int Add(int a, int b) { return a + b; }
			public void Twice(ref int value, out string text) { value *= 2; text = "x" + value; }
			public void Fail() { }
			public int Scale(int a) { return a * 10; }
		}

		[Fact]
		public void Methods_of_an_inherited_contract_reach_the_target()
		{
			var calc = (IScaledCalc)new InterceptingProxy<IScaledCalc>(new ScaledCalc()).GetTransparentProxy();
			Assert.Equal(30, calc.Scale(3));
			// Add is declared on ICalc, the base interface of IScaledCalc, so this call checks
			// inherited members as well.
			Assert.Equal(5, calc.Add(2, 3));
		}
	}
}
