-- The tests' rows: ./test.sh loads them after start.sh.
USE bririvik_castelo;
DELETE FROM Igreja; DELETE FROM CentroCusto; DELETE FROM Conta; DELETE FROM GrupoCategoria; DELETE FROM Categoria;
DELETE FROM Celula; DELETE FROM Membro; DELETE FROM Lancamento; DELETE FROM Correntista; DELETE FROM Transferencia;
INSERT INTO Igreja (ID, Nome, CNPJ) VALUES (1, 'Igreja Castelo Forte', '11.222.333/0001-44');
INSERT INTO CentroCusto (ID, Nome) VALUES (1, 'Centro Missões'), (2, 'Centro Manutenção');
INSERT INTO Conta (ID, Nome, Banco) VALUES (1, 'Conta Movimento', 'Banco do Povo'), (2, 'Conta Poupança', 'Banco Rural');
INSERT INTO GrupoCategoria (ID, Nome) VALUES (1, 'Grupo Receitas'), (2, 'Grupo Despesas');
INSERT INTO Categoria (ID, Nome, IDGrupo) VALUES (1, 'Dízimos', 1), (2, 'Energia', 2);
INSERT INTO Celula (ID, Nome) VALUES (1, 'Célula Esperança'), (2, 'Célula Vitória');
INSERT INTO Membro (ID, Nome, Endereco, DataEntrada, IDCelula) VALUES
    (1, 'Ana Souza', 'Rua das Flores, 10', '2020-01-10', 1), (2, 'Bruno Lima', 'Rua do Porto, 20', '2024-06-01', 2);
INSERT INTO Lancamento (ID, Data, Descricao, Tipo, Valor, Pago, IDCentroCusto, IDConta, IDCategoria, IDMembro) VALUES
    (1, '2026-03-05', 'Oferta de março', 'E', 150.00, 1, 1, 1, 1, NULL),
    (2, '2026-03-20', 'Conta de luz de março', 'S', 80.00, 1, 2, 1, 2, NULL),
    (3, '2026-04-02', 'Oferta de abril', 'E', 99.00, 1, 1, 2, 1, NULL),
    (4, '2026-02-10', 'Dízimo de Ana', 'E', 200.00, 1, 1, 1, 1, 1),
    (5, '2026-03-12', 'Dízimo de Bruno', 'E', 300.00, 1, 1, 2, 1, 2),
    (6, '2026-05-10', 'Aluguel a pagar', 'S', 500.00, 0, 2, 1, 2, NULL),
    (7, '2026-05-15', 'Doação a receber', 'E', 250.00, 0, 1, 1, 1, NULL);
INSERT INTO Correntista (ID, Nome, IDConta) VALUES (1, 'Carlos Tesoureiro', 1);
INSERT INTO Transferencia (ID, Data, IDContaOrigem, IDContaDestino, Valor) VALUES (1, '2026-03-25', 1, 2, 60.00);
USE bririvik_AM;
DELETE FROM Categoria;
INSERT INTO Categoria (ID, Nome) VALUES (1, 'Categoria só no AM');
