// Replacement for the outside CyveDex library, written from its callers in src/ExpressionDemo.cs:
// the expression grammar of the calculator's buttons and the real-time presets.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CyveDex.Channels;

namespace CyveDex.Logic.Expressions
{
    /// <summary>
    /// Parses an expression into a function that evaluates it. Precedence, from the tightest:
    /// unary (Not, −), × ÷, + −, comparisons, And, Xor, Or. Keywords and function names are in any
    /// case. A text that does not parse, an unknown name or a wrong argument count throws.
    /// </summary>
    internal class ExpressionParser
    {
        private readonly List<string> tokens = new List<string>();
        private readonly Func<string, Channel> resolve;
        private int position;

        public ExpressionParser(string text, Func<string, Channel> resolve)
        {
            this.resolve = resolve;
            int i = 0;
            while (i < text.Length)
            {
                int start = i;
                if (char.IsWhiteSpace(text[i]))
                {
                    i++;
                    continue;
                }
                if (char.IsDigit(text[i]) || text[i] == '.')
                {
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                }
                else if (char.IsLetter(text[i]) || text[i] == '_')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++;
                }
                else
                {
                    i++;
                }
                tokens.Add(text.Substring(start, i - start));
            }
        }

        public Func<Values.Value> Parse()
        {
            Func<Values.Value> expression = ParseBinary(0);
            if (position < tokens.Count)
            {
                throw new FormatException("Unexpected " + tokens[position]);
            }
            return expression;
        }

        // Binary operators by level, the loosest first; the last level is × ÷.
        private static readonly string[][] levels =
        {
            new[] { "or" }, new[] { "xor" }, new[] { "and" },
            new[] { "=", "≠", "<", ">", "≤", "≥" },
            new[] { "+", "−", "-" },
            new[] { "×", "*", "÷", "/" },
        };

        private Func<Values.Value> ParseBinary(int level)
        {
            if (level == levels.Length)
            {
                return ParseUnary();
            }
            Func<Values.Value> left = ParseBinary(level + 1);
            string op;
            while ((op = Array.Find(levels[level], o => IsNext(o))) != null)
            {
                position++;
                left = Combine(op, left, ParseBinary(level + 1));
            }
            return left;
        }

        private static Func<Values.Value> Combine(string op, Func<Values.Value> a, Func<Values.Value> b)
        {
            switch (op)
            {
                case "or": return () => Truth(a().ToBoolean() | b().ToBoolean());
                case "xor": return () => Truth(a().ToBoolean() ^ b().ToBoolean());
                case "and": return () => Truth(a().ToBoolean() & b().ToBoolean());
                case "=": return () => Truth(a().ToDouble() == b().ToDouble());
                case "≠": return () => Truth(a().ToDouble() != b().ToDouble());
                case "<": return () => Truth(a().ToDouble() < b().ToDouble());
                case ">": return () => Truth(a().ToDouble() > b().ToDouble());
                case "≤": return () => Truth(a().ToDouble() <= b().ToDouble());
                case "≥": return () => Truth(a().ToDouble() >= b().ToDouble());
                case "+": return () => Number(a().ToDouble() + b().ToDouble());
                case "×":
                case "*": return () => Number(a().ToDouble() * b().ToDouble());
                case "÷":
                case "/": return () => Number(a().ToDouble() / b().ToDouble());
                default: return () => Number(a().ToDouble() - b().ToDouble());
            }
        }

        private Func<Values.Value> ParseUnary()
        {
            if (Accept("not"))
            {
                Func<Values.Value> operand = ParseUnary();
                return () => Truth(!operand().ToBoolean());
            }
            if (Accept("−") || Accept("-"))
            {
                Func<Values.Value> operand = ParseUnary();
                return () => Number(-operand().ToDouble());
            }
            return ParsePrimary();
        }

        private Func<Values.Value> ParsePrimary()
        {
            if (position == tokens.Count)
            {
                throw new FormatException("The expression ends too soon");
            }
            string token = tokens[position++];
            double number;
            if (char.IsDigit(token[0]) || token[0] == '.')
            {
                if (!double.TryParse(token, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                {
                    throw new FormatException("Bad number " + token);
                }
                return () => Number(number);
            }
            switch (token.ToLowerInvariant())
            {
                case "π": return () => Number(Math.PI);
                case "∞": return () => Number(double.PositiveInfinity);
                case "true": return () => Truth(true);
                case "false": return () => Truth(false);
                case "(":
                    Func<Values.Value> inner = ParseBinary(0);
                    Expect(")");
                    return inner;
            }
            if (!char.IsLetter(token[0]) && token[0] != '_')
            {
                throw new FormatException("Unexpected " + token);
            }
            if (Accept("("))
            {
                return ParseFunction(token);
            }
            Channel channel = resolve(token);
            return () => channel.Value ?? Number(0);
        }

        private Func<Values.Value> ParseFunction(string name)
        {
            List<Func<Values.Value>> args = new List<Func<Values.Value>>();
            do
            {
                args.Add(ParseBinary(0));
            }
            while (Accept(","));
            Expect(")");
            Func<Values.Value>[] a = args.ToArray();
            switch (name.ToLowerInvariant())
            {
                case "if":
                    Count(name, a, 3);
                    return () => a[0]().ToBoolean() ? a[1]() : a[2]();
                case "max":
                    return () => Number(a.Max(arg => arg().ToDouble()));
                case "mean":
                    return () => Number(a.Average(arg => arg().ToDouble()));
                case "rollingmean":
                    Count(name, a, 2);
                    return Rolling(a, history => Number(history.Average(sample => sample.Value)));
                case "rollingsd":
                    Count(name, a, 2);
                    return Rolling(a, history =>
                    {
                        double mean = history.Average(sample => sample.Value);
                        return Number(Math.Sqrt(history.Average(sample => (sample.Value - mean) * (sample.Value - mean))));
                    });
                case "filter":
                    Count(name, a, 2);
                    // A first-order low-pass with the second argument as its time constant.
                    double filtered = double.NaN, last = 0;
                    return () =>
                    {
                        double x = a[0]().ToDouble(), now = Channel.Now();
                        filtered = double.IsNaN(filtered) ? x : filtered + (x - filtered) * (1 - Math.Exp(-(now - last) / a[1]().ToDouble()));
                        last = now;
                        return Number(filtered);
                    };
            }
            throw new FormatException("Unknown function " + name);
        }

        // The samples of the first argument, with their times, over the last (second argument) seconds.
        private static Func<Values.Value> Rolling(Func<Values.Value>[] a, Func<Queue<KeyValuePair<double, double>>, Values.Value> result)
        {
            Queue<KeyValuePair<double, double>> history = new Queue<KeyValuePair<double, double>>();
            return () =>
            {
                double now = Channel.Now(), seconds = a[1]().ToDouble();
                history.Enqueue(new KeyValuePair<double, double>(now, a[0]().ToDouble()));
                while (history.Peek().Key < now - seconds && history.Count > 1)
                {
                    history.Dequeue();
                }
                return result(history);
            };
        }

        private static void Count(string name, Func<Values.Value>[] a, int count)
        {
            if (a.Length != count)
            {
                throw new FormatException(name + " takes " + count + " arguments");
            }
        }

        private bool IsNext(string token)
        {
            return position < tokens.Count && string.Equals(tokens[position], token, StringComparison.OrdinalIgnoreCase);
        }

        private bool Accept(string token)
        {
            if (!IsNext(token))
            {
                return false;
            }
            position++;
            return true;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
            {
                throw new FormatException("Expected " + token);
            }
        }

        private static Values.Value Number(double number)
        {
            return new CyveDex.Values.Double(number);
        }

        private static Values.Value Truth(bool state)
        {
            return new CyveDex.Values.Boolean(state);
        }
    }
}
