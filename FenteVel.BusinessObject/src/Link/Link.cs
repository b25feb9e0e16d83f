/*
 * Link<T> records which navigation properties of T are included, as a tree of nested JSON objects
 * keyed by property name. Create and Include turn property selectors such as x => x.Vehicle.Car
 * into a root-first path and add any missing nodes. HasLink and GetLink follow the same kind of
 * path to test for a node or wrap it. The tree can be rebuilt from its own ToString output through
 * the string constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace FenteVel.BusinessObject.Link
{
    [JsonConverter(typeof(LinkJsonConverterFactory))]
    public class Link<T>
        where T : class
    {
        /// <summary>
        /// The tree itself; GetLink hands out child nodes of this object, so a child Link and its
        /// parent share the same nodes.
        /// </summary>
        private readonly JsonObject innerObject;

        public Link()
        {
            innerObject = new JsonObject();
        }

        public static Link<T> Create()
        {
            return new Link<T>();
        }

        /// <summary>
        /// Keeps the given object by reference rather than copying it, so later Include calls
        /// change that same object.
        /// </summary>
        public Link(JsonObject jsonObject)
        {
            innerObject = jsonObject;
        }

        /// <summary>
        /// The text must be a JSON object: JsonNode.Parse throws on invalid JSON, and AsObject
        /// throws for an array or primitive root.
        /// </summary>
        public Link(string serializedJsonObject)
        {
            innerObject = JsonNode.Parse(serializedJsonObject).AsObject();
        }

        /// <summary>
        /// Each selector adds its path, so shared prefixes merge: x =&gt; x.Vehicle.Car and x =&gt;
        /// x.Vehicle.Bike give {"Vehicle":{"Car":{},"Bike":{}}}.
        /// </summary>
        public static Link<T> Create(
            params Expression<Func<T, object>>[] selectors)
        {
            var link = new Link<T>();

            foreach (var selector in selectors)
            {
                AddNodes(GetNavigationPath(selector), link.innerObject);
            }

            return link;
        }

        public Link<T> Include<TProperty>(Expression<Func<T, TProperty>> selector)
        {
            AddNodes(GetNavigationPath(selector), innerObject);

            return this;
        }

        public bool HasLink<TProperty>(Expression<Func<T, TProperty>> selector)
        {
            var navigationPath = GetNavigationPath(selector);
            var node = FindNode(navigationPath, innerObject);

            return node != null;
        }

        /// <summary>
        /// Throws KeyNotFoundException when the path is absent; use HasLink first to test.
        /// </summary>
        public Link<TOutput> GetLink<TOutput>(Expression<Func<T, TOutput>> selector)
            where TOutput : class
        {
            var navigationPath = GetNavigationPath(selector);
            var node = FindNode(navigationPath, innerObject);

            if (node == null)
            {
                throw new KeyNotFoundException();
            }

            return new Link<TOutput>(node.AsObject());
        }

        public override string ToString()
        {
            return innerObject.ToJsonString();
        }

        private static JsonNode FindNode(
            IList<string> navigationPath,
            JsonNode node)
        {
            // Consumes navigationPath from the front in place, which works because
            // GetNavigationPath always returns a fresh list. An empty path returns the starting
            // node, so an identity selector x => x finds the root.
            while (true)
            {
                if (!navigationPath.Any())
                {
                    return node;
                }

                var navigationProperty = navigationPath.First();
                node.AsObject().TryGetPropertyValue(navigationProperty, out var innerNode);

                if (innerNode == null)
                {
                    return null;
                }

                navigationPath.RemoveAt(0);
                node = innerNode;
            }
        }

        private static void AddNodes(
            IList<string> navigationPath,
            JsonObject jsonObject)
        {
            // Walks down one level per name and creates an empty object only where none exists, so
            // adding a path twice leaves the tree unchanged.
            while (true)
            {
                if (!navigationPath.Any())
                {
                    return;
                }

                var navigationProperty = navigationPath.First();
                jsonObject.TryGetPropertyValue(navigationProperty, out var node);

                if (node == null)
                {
                    node = new JsonObject();
                    jsonObject.Add(navigationProperty, node);
                }

                navigationPath.RemoveAt(0);
                jsonObject = node.AsObject();
            }
        }

        private static List<string> GetNavigationPath<TProperty>(
            Expression<Func<T, TProperty>> selector)
        {
            var navigationPath = new List<string>();
            UnwrapExpression(selector.Body, ref navigationPath);
            // The expression is read from its outermost member inward, so x => x.Vehicle.Car
            // collects ["Car", "Vehicle"]. Reversing this gives the root-first order ["Vehicle",
            // "Car"].
            navigationPath.Reverse();

            return navigationPath;
        }

        private static void UnwrapExpression(
            Expression expression,
            ref List<string> navigationPath)
        {
            // The Convert check runs on every pass, so a conversion anywhere along the chain is
            // stepped over. A field access, method call or the lambda parameter ends the walk and
            // keeps the names gathered so far.
            while (true)
            {

                if (expression is UnaryExpression unaryExpression
                    && expression.NodeType == ExpressionType.Convert)
                {
                    // When the selector is an untyped expression (Func<T, object>), the value type is 
                    // converted ("boxed") into an object (reference) type. This conversion is represented 
                    // using System.Linq.Expressions.UnaryExpression. Thus, we need to take its operand 
                    // and continue unwrapping it.
                    expression = unaryExpression.Operand;
                }

                // We are only interested in property (or field) expressions.
                if (expression is not MemberExpression
                    {
                        Member: PropertyInfo propertyInfo,
                    })
                {
                    break;
                }

                // Inherited attributes count, so a property overridden from a base that carries
                // LinkAttribute is accepted.
                var attributes = propertyInfo.GetCustomAttributes(typeof(LinkAttribute), true);

                if (attributes.Length == 0)
                {
                    throw new ArgumentException(
                        $"Property {propertyInfo.Name} does not have an Attribute of type " +
                        $"{nameof(LinkAttribute)}");
                }

                navigationPath.Add(propertyInfo.Name);

                // Repeat for expression.Expression to unwrap the property path.
                // Note: When the object resides on the left hand side of the member expression, 
                // we are not interested in the member object itself; we use the object as is!
                expression = (expression as MemberExpression)?.Expression;
            }
        }
    }
}
