-- The tests' rows: ./test.sh loads them after start.sh.
USE bririvik_castelo;
DELETE FROM Igreja; DELETE FROM CentroCusto; DELETE FROM Lancamento;
INSERT INTO Igreja (ID, Nome, CNPJ) VALUES (1, 'Igreja Castelo Forte', '11.222.333/0001-44');
INSERT INTO CentroCusto (ID, Nome) VALUES (1, 'Centro Missões'), (2, 'Centro Manutenção');
INSERT INTO Lancamento (ID, Data, Descricao, Tipo, Valor, IDCentroCusto) VALUES
    (1, '2026-03-05', 'Oferta de março', 'E', 150.00, 1),
    (2, '2026-03-20', 'Conta de luz de março', 'S', 80.00, 2),
    (3, '2026-04-02', 'Oferta de abril', 'E', 99.00, 1);
USE bririvik_AM;
DELETE FROM Categoria;
INSERT INTO Categoria (ID, Nome) VALUES (1, 'Categoria só no AM');
