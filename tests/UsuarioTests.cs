/*
 * Checks the five history lists kept by Usuario: motivators, activities, weights, meals and goals.
 * Each Historico bundles delegates for one list's create, add, remove and get methods. This lets
 * the same two test bodies run once per list through TestCaseSource.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using WebApplication2.basicas;

namespace WebApplication2.Tests
{
    /// <summary>
    /// Os historicos do Usuario (motivadores, atividades, pesos, refeicoes e metas), cada um pelos
    /// seus metodos adicionar, remover e get.
    /// </summary>
    public class UsuarioTests
    {
        /// <summary>
        /// Cases are built with delegates because each list has its own method names and element
        /// type. ToString supplies the name NUnit shows for each case.
        /// </summary>
        public class Historico
        {
            public string Nome;
            public Func<object> Novo;
            public Action<Usuario, object> Adicionar;
            public Action<Usuario, int> Remover;
            public Func<Usuario, int, object> Obter;
            public override string ToString() { return Nome; }
        }

        static Usuario NovoUsuario()
        {
            return new Usuario("Ana", "Silva", "ana@x", "ana", "senha", 1, new DateTime(1980, 3, 1), null);
        }

        static IEnumerable<Historico> Historicos()
        {
            // Motivators are stored as Usuario instances, so the factory builds a new user.
            yield return new Historico { Nome = "Motivador", Novo = () => NovoUsuario(),
                Adicionar = (u, o) => u.adicionarMotivador((Usuario)o), Remover = (u, i) => u.removerMotivador(i), Obter = (u, i) => u.getMotivador(i) };
            yield return new Historico { Nome = "Atividade", Novo = () => new Atividade(),
                Adicionar = (u, o) => u.adicionarAtividade((Atividade)o), Remover = (u, i) => u.removerAtividade(i), Obter = (u, i) => u.getAtividade(i) };
            yield return new Historico { Nome = "Peso", Novo = () => new Peso(),
                Adicionar = (u, o) => u.adicionarPeso((Peso)o), Remover = (u, i) => u.removerPeso(i), Obter = (u, i) => u.getPeso(i) };
            yield return new Historico { Nome = "Refeicao", Novo = () => new Refeicao(),
                Adicionar = (u, o) => u.adicionarReficao((Refeicao)o), Remover = (u, i) => u.removerReficao(i), Obter = (u, i) => u.getRefeicao(i) };
            yield return new Historico { Nome = "Meta", Novo = () => new Meta(),
                Adicionar = (u, o) => u.adicionarMeta((Meta)o), Remover = (u, i) => u.removerMeta(i), Obter = (u, i) => u.getMeta(i) };
        }

        [TestCaseSource(nameof(Historicos))]
        public void GuardaNaOrdemERemoverDeslocaOsSeguintes(Historico h)
        {
            Usuario usuario = NovoUsuario();
            object a = h.Novo(), b = h.Novo(), c = h.Novo();
            h.Adicionar(usuario, a);
            h.Adicionar(usuario, b);
            h.Adicionar(usuario, c);

            // AreSame checks that the stored reference itself comes back, not an equal copy.
            Assert.AreSame(a, h.Obter(usuario, 0));
            Assert.AreSame(b, h.Obter(usuario, 1));
            Assert.AreSame(c, h.Obter(usuario, 2));

            // Removing the middle item of a, b, c must shift c down to index 1 and shorten the
            // list to two items.
            h.Remover(usuario, 1);
            Assert.AreSame(a, h.Obter(usuario, 0));
            Assert.AreSame(c, h.Obter(usuario, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => h.Obter(usuario, 2));
        }

        [TestCaseSource(nameof(Historicos))]
        public void IndiceForaDoIntervaloNaoRemoveEGetLanca(Historico h)
        {
            Usuario usuario = NovoUsuario();
            object a = h.Novo();
            h.Adicionar(usuario, a);

            // Out-of-range indexes on either side must be ignored by remove without throwing. The
            // list stays exactly as it was.
            h.Remover(usuario, -1);
            h.Remover(usuario, 1);

            Assert.AreSame(a, h.Obter(usuario, 0));
            Assert.Throws<ArgumentOutOfRangeException>(() => h.Obter(usuario, 1));
            // Get, unlike remove, must throw for negative indexes too.
            Assert.Throws<ArgumentOutOfRangeException>(() => h.Obter(usuario, -1));
        }
    }
}
